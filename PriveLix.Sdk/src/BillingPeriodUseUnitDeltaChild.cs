/*
 * Holds the same use-and-unit pair as BillingPeriodUseUnitChild with an added nullable Delta;
 * BillingPeriodUseCostDeltaChild holds one as its Use property. Delta is stored as given and is
 * not computed from Use.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodUseUnitDeltaChild
    {
        public BillingPeriodUseUnitDeltaChild()
        {
        }

        public BillingPeriodUseUnitDeltaChild(double? delta = default(double?), double? use = default(double?), UnitChild unit = default(UnitChild))
        {
            Delta = delta;
            Use = use;
            Unit = unit;
        }

        [JsonProperty(PropertyName = "delta")]
        public double? Delta { get; set; }

        [JsonProperty(PropertyName = "use")]
        public double? Use { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }
    }
}
