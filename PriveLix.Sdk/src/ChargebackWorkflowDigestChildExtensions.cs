/*
 * Holds one result row of a chargeback workflow digest as JSON: a meter, a
 * BillingPeriodUseCostChild for the current period, and BillingPeriodUseCostDeltaChild values for
 * the prior period and the prior year. It also holds a list of split rows that carry the same four
 * parts but no Splits list of their own. Properties map by their JsonProperty names, and both
 * constructors end with CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowDigestChild
    {
        public ChargebackWorkflowDigestChild()
        {
          CustomInit();
        }
        /// <summary>
        /// All arguments default to null, so Splits stays null unless the caller passes a list.
        /// </summary>
        public ChargebackWorkflowDigestChild(IList<ChargebackWorkflowDigestSplitChild> splits = default(IList<ChargebackWorkflowDigestSplitChild>), MeterChild meter = default(MeterChild), BillingPeriodUseCostChild currentPeriod = default(BillingPeriodUseCostChild), BillingPeriodUseCostDeltaChild priorPeriod = default(BillingPeriodUseCostDeltaChild), BillingPeriodUseCostDeltaChild priorYear = default(BillingPeriodUseCostDeltaChild))
        {
            Splits = splits;
            Meter = meter;
            CurrentPeriod = currentPeriod;
            PriorPeriod = priorPeriod;
            PriorYear = priorYear;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "splits")]
        public IList<ChargebackWorkflowDigestSplitChild> Splits { get; set; }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        [JsonProperty(PropertyName = "currentPeriod")]
        public BillingPeriodUseCostChild CurrentPeriod { get; set; }

        /// <summary>
        /// PriorPeriod and PriorYear share the delta type while CurrentPeriod uses the plain type,
        /// so the comparison figures have a different shape from the current ones.
        /// </summary>
        [JsonProperty(PropertyName = "priorPeriod")]
        public BillingPeriodUseCostDeltaChild PriorPeriod { get; set; }

        [JsonProperty(PropertyName = "priorYear")]
        public BillingPeriodUseCostDeltaChild PriorYear { get; set; }
    }
}
