/*
 * Holds a full chargeback workflow as returned in JSON: its id, its info string and its list of
 * ChargebackWorkflowStep entries, each of which carries its own order value. Keys map by their
 * JsonProperty names, and the constructors end with CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowResponse
    {
        public ChargebackWorkflowResponse()
        {
          CustomInit();
        }
        public ChargebackWorkflowResponse(IList<ChargebackWorkflowStep> chargebackWorkflowSteps = default(IList<ChargebackWorkflowStep>), int? chargebackWorkflowId = default(int?), string chargebackWorkflowInfo = default(string))
        {
            // The step list is stored as passed and is not sorted here, so any order comes from
            // the list itself or from each step's order field.
            ChargebackWorkflowSteps = chargebackWorkflowSteps;
            ChargebackWorkflowId = chargebackWorkflowId;
            ChargebackWorkflowInfo = chargebackWorkflowInfo;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowSteps")]
        public IList<ChargebackWorkflowStep> ChargebackWorkflowSteps { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowId")]
        public int? ChargebackWorkflowId { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowInfo")]
        public string ChargebackWorkflowInfo { get; set; }
    }
}
