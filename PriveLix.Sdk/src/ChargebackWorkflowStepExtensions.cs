/*
 * Holds one workflow step as listed in a workflow response: its id, info, description, type string
 * and order, without the link back to its workflow that ChargebackWorkflowStepChild carries. Keys
 * map by their JsonProperty names, and both constructors run CustomInit after any assignments.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowStep
    {
        public ChargebackWorkflowStep()
        {
          CustomInit();
        }
        /// <summary>
        /// Every argument defaults to null, so a step built with no arguments has every property
        /// null, including its order.
        /// </summary>
        public ChargebackWorkflowStep(int? chargebackWorkflowStepId = default(int?), string chargebackWorkflowStepInfo = default(string), string chargebackWorkflowStepDescription = default(string), string chargebackWorkflowStepType = default(string), int? chargebackWorkflowStepOrder = default(int?))
        {
            ChargebackWorkflowStepId = chargebackWorkflowStepId;
            ChargebackWorkflowStepInfo = chargebackWorkflowStepInfo;
            ChargebackWorkflowStepDescription = chargebackWorkflowStepDescription;
            ChargebackWorkflowStepType = chargebackWorkflowStepType;
            ChargebackWorkflowStepOrder = chargebackWorkflowStepOrder;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowStepId")]
        public int? ChargebackWorkflowStepId { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepInfo")]
        public string ChargebackWorkflowStepInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepDescription")]
        public string ChargebackWorkflowStepDescription { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepType")]
        public string ChargebackWorkflowStepType { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepOrder")]
        public int? ChargebackWorkflowStepOrder { get; set; }
    }
}
