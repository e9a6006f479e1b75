/*
 * Holds one split row inside a digest row: a meter, its current-period figures and its deltas
 * against the prior period and the prior year. These are the same four fields as
 * ChargebackWorkflowDigestChild without its Splits list, so splits do not nest further. Properties
 * map to JSON by their JsonProperty names, and the constructors run CustomInit last.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowDigestSplitChild
    {
        public ChargebackWorkflowDigestSplitChild()
        {
          CustomInit();
        }
        /// <summary>
        /// Every argument defaults to null, so any part left out stays null.
        /// </summary>
        public ChargebackWorkflowDigestSplitChild(MeterChild meter = default(MeterChild), BillingPeriodUseCostChild currentPeriod = default(BillingPeriodUseCostChild), BillingPeriodUseCostDeltaChild priorPeriod = default(BillingPeriodUseCostDeltaChild), BillingPeriodUseCostDeltaChild priorYear = default(BillingPeriodUseCostDeltaChild))
        {
            Meter = meter;
            CurrentPeriod = currentPeriod;
            PriorPeriod = priorPeriod;
            PriorYear = priorYear;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        [JsonProperty(PropertyName = "currentPeriod")]
        public BillingPeriodUseCostChild CurrentPeriod { get; set; }

        [JsonProperty(PropertyName = "priorPeriod")]
        public BillingPeriodUseCostDeltaChild PriorPeriod { get; set; }

        [JsonProperty(PropertyName = "priorYear")]
        public BillingPeriodUseCostDeltaChild PriorYear { get; set; }
    }
}
