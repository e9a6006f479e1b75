/*
 * Holds one step as sent when editing a workflow: the same info, description and type as a
 * creation step, plus an optional step id. Validate applies the same rules as
 * ChargebackWorkflowStepCreate: null checks on info and description come first, then the 64- and
 * 255-character limits. It throws a Microsoft.Rest ValidationException at the first rule broken.
 * ChargebackWorkflowEdit.Validate calls it for each non-null entry in its step list.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowStepEdit
    {
        public ChargebackWorkflowStepEdit()
        {
          CustomInit();
        }
        /// <summary>
        /// The id comes after the two required strings because C# requires optional parameters to
        /// follow required ones. Callers pass info and description first and can name the id.
        /// </summary>
        public ChargebackWorkflowStepEdit(string chargebackWorkflowStepInfo, string chargebackWorkflowStepDescription, int? chargebackWorkflowStepId = default(int?), string chargebackWorkflowStepType = default(string))
        {
            ChargebackWorkflowStepId = chargebackWorkflowStepId;
            ChargebackWorkflowStepInfo = chargebackWorkflowStepInfo;
            ChargebackWorkflowStepDescription = chargebackWorkflowStepDescription;
            ChargebackWorkflowStepType = chargebackWorkflowStepType;
            CustomInit();
        }
        partial void CustomInit();
        /// <summary>
        /// Validate never checks the id, so a null id passes.
        /// </summary>
        [JsonProperty(PropertyName = "chargebackWorkflowStepId")]
        public int? ChargebackWorkflowStepId { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepInfo")]
        public string ChargebackWorkflowStepInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepDescription")]
        public string ChargebackWorkflowStepDescription { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepType")]
        public string ChargebackWorkflowStepType { get; set; }

        public virtual void Validate()
        {
            // Both null checks run before any length check, so a null description is reported even
            // when info is also too long.
            if (ChargebackWorkflowStepInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChargebackWorkflowStepInfo");
            }
            if (ChargebackWorkflowStepDescription == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChargebackWorkflowStepDescription");
            }
            if (ChargebackWorkflowStepInfo != null)
            {
                // Info of up to 64 characters passes; 65 characters throws MaxLength with 64.
                if (ChargebackWorkflowStepInfo.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ChargebackWorkflowStepInfo", 64);
                }
                if (ChargebackWorkflowStepInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ChargebackWorkflowStepInfo", 0);
                }
            }
            if (ChargebackWorkflowStepDescription != null)
            {
                // A 255-character description passes; 256 characters throws MaxLength with 255.
                if (ChargebackWorkflowStepDescription.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ChargebackWorkflowStepDescription", 255);
                }
                if (ChargebackWorkflowStepDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ChargebackWorkflowStepDescription", 0);
                }
            }
        }
    }
}
