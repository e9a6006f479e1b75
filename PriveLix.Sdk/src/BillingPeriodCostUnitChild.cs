/*
 * Pairs a nullable cost amount with its UnitChild; BillingPeriodUseCostChild holds one as its Cost
 * property. No validation is defined.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodCostUnitChild
    {
        public BillingPeriodCostUnitChild()
        {
        }

        public BillingPeriodCostUnitChild(double? cost = default(double?), UnitChild unit = default(UnitChild))
        {
            Cost = cost;
            Unit = unit;
        }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }
    }
}
