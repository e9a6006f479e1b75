using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApprovalWorkflowChild
    /// </summary>
    public class ApprovalWorkflowChild
    {
        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowChild class.
        /// </summary>
        public ApprovalWorkflowChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowChild class.
        /// </summary>
        public ApprovalWorkflowChild(bool? approvalModeEnabled = default(bool?), bool? confirmEditDelete = default(bool?))
        {
            // Both flags are nullable. Unset values are written as JSON null unless the serializer
            // settings drop nulls.
            ApprovalModeEnabled = approvalModeEnabled;
            ConfirmEditDelete = confirmEditDelete;
        }

        [JsonProperty(PropertyName = "approvalModeEnabled")]
        public bool? ApprovalModeEnabled { get; set; }

        [JsonProperty(PropertyName = "confirmEditDelete")]
        public bool? ConfirmEditDelete { get; set; }

    }
}
