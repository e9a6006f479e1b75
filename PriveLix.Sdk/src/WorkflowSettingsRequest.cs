/*
 * Bundles the workflow settings for batch, approval, AP export, GL export and chargeback, each as
 * its own child model. Validate requires batch and approval to be non-null and throws a
 * Microsoft.Rest ValidationException naming the one missing. It then calls Validate on every child
 * that is present, so errors inside the children surface from this one call.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WorkflowSettingsRequest
    {
        public WorkflowSettingsRequest() { }

        /// <summary>
        /// Batch and approval are the two required arguments. AP export and GL export share the
        /// ExportWorkflowChild type but are set independently.
        /// </summary>
        public WorkflowSettingsRequest(BatchWorkflowChild batch, ApprovalWorkflowRequestChild approval, ExportWorkflowChild apExport = null, ExportWorkflowChild glExport = null, ChargebackWorkflowSettings chargeback = null)
        {
            Batch = batch;
            Approval = approval;
            ApExport = apExport;
            GlExport = glExport;
            Chargeback = chargeback;
        }

        [JsonProperty(PropertyName = "batch")]
        public BatchWorkflowChild Batch { get; set; }

        [JsonProperty(PropertyName = "approval")]
        public ApprovalWorkflowRequestChild Approval { get; set; }

        [JsonProperty(PropertyName = "apExport")]
        public ExportWorkflowChild ApExport { get; set; }

        [JsonProperty(PropertyName = "glExport")]
        public ExportWorkflowChild GlExport { get; set; }

        [JsonProperty(PropertyName = "chargeback")]
        public ChargebackWorkflowSettings Chargeback { get; set; }

        public virtual void Validate()
        {
            if (Batch == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Batch");
            }
            if (Approval == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Approval");
            }
            // Child checks run in the fixed order batch, approval, AP export, GL export,
            // chargeback. The first child to throw hides any errors in later ones.
            if (Batch != null)
            {
                Batch.Validate();
            }
            if (Approval != null)
            {
                Approval.Validate();
            }
            if (ApExport != null)
            {
                ApExport.Validate();
            }
            if (GlExport != null)
            {
                GlExport.Validate();
            }
            if (Chargeback != null)
            {
                Chargeback.Validate();
            }
        }
    }
}
