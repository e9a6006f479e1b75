using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// ApprovalWorkflowSettings
    /// </summary>
    public class ApprovalWorkflowSettings
    {
        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowSettings class.
        /// </summary>
        public ApprovalWorkflowSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowSettings class.
        /// </summary>
        public ApprovalWorkflowSettings(bool? approvalModeEnabled = default(bool?), bool? confirmEditDelete = default(bool?), int? maximumApprovalAmount = default(int?))
        {
            // Holds the same two flags as ApprovalWorkflowChild, plus a maximum amount.
            ApprovalModeEnabled = approvalModeEnabled;
            ConfirmEditDelete = confirmEditDelete;
            MaximumApprovalAmount = maximumApprovalAmount;
        }

        [JsonProperty(PropertyName = "approvalModeEnabled")]
        public bool? ApprovalModeEnabled { get; set; }

        [JsonProperty(PropertyName = "confirmEditDelete")]
        public bool? ConfirmEditDelete { get; set; }

        /// <summary>
        /// A whole-number amount with no range check here, so any limit is left to the service.
        /// </summary>
        [JsonProperty(PropertyName = "maximumApprovalAmount")]
        public int? MaximumApprovalAmount { get; set; }
    }
}
