/*
 * Holds the same cost-and-unit pair as BillingPeriodCostUnitChild plus a nullable Delta, and is
 * the cost part of BillingPeriodUseCostDeltaChild. All three properties are optional and
 * unvalidated, so any may be null.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodCostUnitDeltaChild
    {
        public BillingPeriodCostUnitDeltaChild()
        {
        }

        public BillingPeriodCostUnitDeltaChild(double? delta = default(double?), double? cost = default(double?), UnitChild unit = default(UnitChild))
        {
            Delta = delta;
            Cost = cost;
            Unit = unit;
        }

        [JsonProperty(PropertyName = "delta")]
        public double? Delta { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }
    }
}
