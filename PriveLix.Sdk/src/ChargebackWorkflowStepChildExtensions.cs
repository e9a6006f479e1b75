/*
 * Holds a workflow step as it appears inside other objects, such as a task's Workflow field or a
 * digest response's step. It has the step's id, info, description, type string and order, plus a
 * ChargebackWorkflowBase for the workflow it belongs to, which ChargebackWorkflowStep lacks.
 * Properties map to JSON by their JsonProperty names, and the constructors end with CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowStepChild
    {
        public ChargebackWorkflowStepChild()
        {
          CustomInit();
        }
        /// <summary>
        /// Every argument defaults to null, so a step can be built with only the fields a caller
        /// has.
        /// </summary>
        public ChargebackWorkflowStepChild(int? chargebackWorkflowStepId = default(int?), string chargebackWorkflowStepInfo = default(string), string chargebackWorkflowStepDescription = default(string), string chargebackWorkflowStepType = default(string), int? chargebackWorkflowStepOrder = default(int?), ChargebackWorkflowBase chargebackWorkflow = default(ChargebackWorkflowBase))
        {
            ChargebackWorkflowStepId = chargebackWorkflowStepId;
            ChargebackWorkflowStepInfo = chargebackWorkflowStepInfo;
            ChargebackWorkflowStepDescription = chargebackWorkflowStepDescription;
            ChargebackWorkflowStepType = chargebackWorkflowStepType;
            ChargebackWorkflowStepOrder = chargebackWorkflowStepOrder;
            ChargebackWorkflow = chargebackWorkflow;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowStepId")]
        public int? ChargebackWorkflowStepId { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepInfo")]
        public string ChargebackWorkflowStepInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepDescription")]
        public string ChargebackWorkflowStepDescription { get; set; }

        /// <summary>
        /// The type is a plain string, so nothing here limits it to a set of allowed values.
        /// </summary>
        [JsonProperty(PropertyName = "chargebackWorkflowStepType")]
        public string ChargebackWorkflowStepType { get; set; }

        /// <summary>
        /// The order is a nullable int, so a step with no known position reads null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "chargebackWorkflowStepOrder")]
        public int? ChargebackWorkflowStepOrder { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflow")]
        public ChargebackWorkflowBase ChargebackWorkflow { get; set; }
    }
}
