/*
 * Holds a workflow id and info string in their smallest form, mapped to and from JSON by their
 * JsonProperty names; both constructors run the partial CustomInit hook last.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowBase
    {
        public ChargebackWorkflowBase()
        {
          CustomInit();
        }
        /// <summary>
        /// Both arguments default to null, so either field can be left unset.
        /// </summary>
        public ChargebackWorkflowBase(int? chargebackWorkflowId = default(int?), string chargebackWorkflowInfo = default(string))
        {
            ChargebackWorkflowId = chargebackWorkflowId;
            ChargebackWorkflowInfo = chargebackWorkflowInfo;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowId")]
        public int? ChargebackWorkflowId { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowInfo")]
        public string ChargebackWorkflowInfo { get; set; }
    }
}
