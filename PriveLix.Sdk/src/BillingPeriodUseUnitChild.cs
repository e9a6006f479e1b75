/*
 * Pairs a nullable use amount with its UnitChild; BillingPeriodUseCostChild holds one as its Use
 * property. Both fields are optional and unvalidated.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodUseUnitChild
    {
        public BillingPeriodUseUnitChild()
        {
        }

        public BillingPeriodUseUnitChild(double? use = default(double?), UnitChild unit = default(UnitChild))
        {
            Use = use;
            Unit = unit;
        }

        [JsonProperty(PropertyName = "use")]
        public double? Use { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }
    }
}
