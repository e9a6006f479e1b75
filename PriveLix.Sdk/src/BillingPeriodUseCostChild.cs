/*
 * Gathers one billing period's figures: the period number, two bill counts, use and cost, and a
 * unit cost. Use and cost are each paired with a unit through BillingPeriodUseUnitChild and
 * BillingPeriodCostUnitChild. Every property is nullable and there is no Validate, so code that
 * reads these values must handle missing ones. UnitCost is stored as received; nothing here
 * derives it from Use and Cost.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillingPeriodUseCostChild
    {
        public BillingPeriodUseCostChild()
        {
        }

        /// <summary>
        /// All arguments default to null, so the nested Use and Cost objects stay null unless they
        /// are passed in.
        /// </summary>
        public BillingPeriodUseCostChild(int? billingPeriod = default(int?), int? numberOfBillsInPeriod = default(int?), int? numberOfBillsInPeriodFromWorkflowStep = default(int?), BillingPeriodUseUnitChild use = default(BillingPeriodUseUnitChild), BillingPeriodCostUnitChild cost = default(BillingPeriodCostUnitChild), double? unitCost = default(double?))
        {
            BillingPeriod = billingPeriod;
            NumberOfBillsInPeriod = numberOfBillsInPeriod;
            NumberOfBillsInPeriodFromWorkflowStep = numberOfBillsInPeriodFromWorkflowStep;
            Use = use;
            Cost = cost;
            UnitCost = unitCost;
        }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "numberOfBillsInPeriod")]
        public int? NumberOfBillsInPeriod { get; set; }

        [JsonProperty(PropertyName = "numberOfBillsInPeriodFromWorkflowStep")]
        public int? NumberOfBillsInPeriodFromWorkflowStep { get; set; }

        [JsonProperty(PropertyName = "use")]
        public BillingPeriodUseUnitChild Use { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public BillingPeriodCostUnitChild Cost { get; set; }

        [JsonProperty(PropertyName = "unitCost")]
        public double? UnitCost { get; set; }
    }
}
