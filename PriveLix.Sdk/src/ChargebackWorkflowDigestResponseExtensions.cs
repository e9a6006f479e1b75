/*
 * Holds a digest response: the workflow step it belongs to and a list of
 * ChargebackWorkflowDigestChild rows, each of which can hold its own split rows. Newtonsoft.Json
 * maps both properties by their JsonProperty names, and the constructors end with CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowDigestResponse
    {
        public ChargebackWorkflowDigestResponse()
        {
          CustomInit();
        }
        /// <summary>
        /// Both arguments default to null, so Results is null, not empty, when omitted.
        /// </summary>
        public ChargebackWorkflowDigestResponse(ChargebackWorkflowStepChild chargebackWorkflowStep = default(ChargebackWorkflowStepChild), IList<ChargebackWorkflowDigestChild> results = default(IList<ChargebackWorkflowDigestChild>))
        {
            ChargebackWorkflowStep = chargebackWorkflowStep;
            Results = results;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowStep")]
        public ChargebackWorkflowStepChild ChargebackWorkflowStep { get; set; }

        [JsonProperty(PropertyName = "results")]
        public IList<ChargebackWorkflowDigestChild> Results { get; set; }
    }
}
