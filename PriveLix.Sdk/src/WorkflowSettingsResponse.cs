/*
 * Holds the workflow settings returned by the service as five optional parts: batch, approval, AP
 * export, GL export and chargeback. Newtonsoft.Json maps each part to a camel-case JSON name, and
 * Validate checks the nested parts that are present.
 */
using Newtonsoft.Json;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace PriveLix.Sdk.Models
{
    public class WorkflowSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the WorkflowSettingsResponse class.
        /// </summary>
        public WorkflowSettingsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the WorkflowSettingsResponse class.
        /// </summary>
        public WorkflowSettingsResponse(BatchWorkflowSettings batch = default(BatchWorkflowSettings), ApprovalWorkflowChild approval = default(ApprovalWorkflowChild), ExportWorkflowChild apExport = default(ExportWorkflowChild), ExportWorkflowChild glExport = default(ExportWorkflowChild), ChargebackWorkflowSettings chargeback = default(ChargebackWorkflowSettings))
        {
            Batch = batch;
            Approval = approval;
            ApExport = apExport;
            GlExport = glExport;
            Chargeback = chargeback;
        }

        [JsonProperty(PropertyName = "batch")]
        public BatchWorkflowSettings Batch { get; set; }

        [JsonProperty(PropertyName = "approval")]
        public ApprovalWorkflowChild Approval { get; set; }

        /// <summary>
        /// AP and GL export use the same ExportWorkflowChild type and differ only by their JSON
        /// names.
        /// </summary>
        [JsonProperty(PropertyName = "apExport")]
        public ExportWorkflowChild ApExport { get; set; }

        [JsonProperty(PropertyName = "glExport")]
        public ExportWorkflowChild GlExport { get; set; }

        [JsonProperty(PropertyName = "chargeback")]
        public ChargebackWorkflowSettings Chargeback { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null part is skipped without error; each part that is set runs its own Validate,
            // which may throw ValidationException.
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
