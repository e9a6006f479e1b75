/*
 * Holds one step definition sent when creating a workflow: info, description and an optional type
 * string, with no id or order. Validate enforces its rules in a fixed order: both null checks
 * first, then the 64-character limit on info, then the 255-character limit on description. A step
 * with null info and an over-long description therefore reports only the null info.
 * ChargebackWorkflowCreate.Validate calls it for each non-null step.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackWorkflowStepCreate
    {
        public ChargebackWorkflowStepCreate()
        {
          CustomInit();
        }
        /// <summary>
        /// Info and description are required parameters and type defaults to null; nulls are still
        /// accepted here and are caught only by Validate.
        /// </summary>
        public ChargebackWorkflowStepCreate(string chargebackWorkflowStepInfo, string chargebackWorkflowStepDescription, string chargebackWorkflowStepType = default(string))
        {
            ChargebackWorkflowStepInfo = chargebackWorkflowStepInfo;
            ChargebackWorkflowStepDescription = chargebackWorkflowStepDescription;
            ChargebackWorkflowStepType = chargebackWorkflowStepType;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "chargebackWorkflowStepInfo")]
        public string ChargebackWorkflowStepInfo { get; set; }

        [JsonProperty(PropertyName = "chargebackWorkflowStepDescription")]
        public string ChargebackWorkflowStepDescription { get; set; }

        /// <summary>
        /// Validate sets no rule on the type, so a null or any length passes.
        /// </summary>
        [JsonProperty(PropertyName = "chargebackWorkflowStepType")]
        public string ChargebackWorkflowStepType { get; set; }

        public virtual void Validate()
        {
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
                // Exactly 64 characters passes; 65 throws MaxLength with 64.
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
                // A description of up to 255 characters passes; a 256-character one throws
                // MaxLength carrying 255.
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
