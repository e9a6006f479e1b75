/*
 * Request body for creating a cost center under a parent, made of a code, a text and a parent id.
 * Validate checks the two strings and throws Microsoft.Rest's ValidationException on the first
 * rule that fails. Neither the constructor nor the setters call Validate, so an object that breaks
 * these rules can exist until Validate runs.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost center create request
    /// </summary>
    public partial class CostCenterCreate
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterCreate class.
        /// </summary>
        public CostCenterCreate() { }

        /// <summary>
        /// Initializes a new instance of the CostCenterCreate class.
        /// </summary>
        public CostCenterCreate(string costCenterCode, string costCenterInfo, int parentCostCenterId)
        {
            // Unlike the response models, all three arguments are required and have no defaults.
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            ParentCostCenterId = parentCostCenterId;
        }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        /// <summary>
        /// ParentCostCenterId is a plain int, so an object built with the parameterless constructor
        /// holds 0 here; Validate does not look at it.
        /// </summary>
        [JsonProperty(PropertyName = "parentCostCenterId")]
        public int ParentCostCenterId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks run first and in this order, so when both strings are null the
            // exception names CostCenterCode.
            if (CostCenterCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CostCenterCode");
            }
            if (CostCenterInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CostCenterInfo");
            }
            if (CostCenterCode != null)
            {
                // The limit is 32 characters inclusive: a 32-character code passes and a
                // 33-character code throws MaxLength with 32. Length counts UTF-16 code units.
                if (CostCenterCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CostCenterCode", 32);
                }
                if (CostCenterCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CostCenterCode", 0);
                }
            }
            if (CostCenterInfo != null)
            {
                // The same 32-character limit applies to CostCenterInfo; an empty string passes
                // both the null check and the length check.
                if (CostCenterInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CostCenterInfo", 32);
                }
                if (CostCenterInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CostCenterInfo", 0);
                }
            }
        }
    }
}
