/*
 * Holds a billing period number with delta versions of use and cost, built from
 * BillingPeriodUseUnitDeltaChild and BillingPeriodCostUnitDeltaChild. Nothing is validated, and
 * the nested objects are null unless supplied or present in the JSON.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodUseCostDeltaChild
    {
        public BillingPeriodUseCostDeltaChild()
        {
        }

        public BillingPeriodUseCostDeltaChild(int? billingPeriod = default(int?), BillingPeriodUseUnitDeltaChild use = default(BillingPeriodUseUnitDeltaChild), BillingPeriodCostUnitDeltaChild cost = default(BillingPeriodCostUnitDeltaChild))
        {
            BillingPeriod = billingPeriod;
            Use = use;
            Cost = cost;
        }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "use")]
        public BillingPeriodUseUnitDeltaChild Use { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public BillingPeriodCostUnitDeltaChild Cost { get; set; }
    }
}
