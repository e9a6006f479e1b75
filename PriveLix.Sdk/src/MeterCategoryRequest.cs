namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Body sent when creating or updating a meter category; call Validate before sending, since
    /// the constructor accepts nulls.
    /// </summary>
    public class MeterCategoryRequest
    {
        /// <summary>
        /// Initializes a new instance of the MeterCategoryRequest class.
        /// </summary>
        public MeterCategoryRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterCategoryRequest class.
        /// </summary>
        /// <param name="meterGroupCategoryCode">required. Max Length
        /// 32</param>
        /// <param name="meterGroupCategoryInfo">required. Max Length
        /// 32</param>
        public MeterCategoryRequest(string meterGroupCategoryCode, string meterGroupCategoryInfo)
        {
            MeterGroupCategoryCode = meterGroupCategoryCode;
            MeterGroupCategoryInfo = meterGroupCategoryInfo;
        }

        /// <summary>
        /// Gets or sets required. Max Length 32
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupCategoryCode")]
        public string MeterGroupCategoryCode { get; set; }

        /// <summary>
        /// Gets or sets required. Max Length 32
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupCategoryInfo")]
        public string MeterGroupCategoryInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Null checks run before the length checks, so a null field reports CannotBeNull and
            // never reaches the Length access.
            if (MeterGroupCategoryCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterGroupCategoryCode");
            }
            if (MeterGroupCategoryInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterGroupCategoryInfo");
            }
            if (MeterGroupCategoryCode != null)
            {
                // The limit is inclusive: a 32-character code passes and 33 characters throws
                // MaxLength. An empty string passes, because only null is rejected.
                if (MeterGroupCategoryCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterGroupCategoryCode", 32);
                }
                if (MeterGroupCategoryCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterGroupCategoryCode", 0);
                }
            }
            if (MeterGroupCategoryInfo != null)
            {
                // Same inclusive limit of 32 as the code field; the Info field is checked only
                // after the code field has passed, so the first failing field is the one reported.
                if (MeterGroupCategoryInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterGroupCategoryInfo", 32);
                }
                if (MeterGroupCategoryInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterGroupCategoryInfo", 0);
                }
            }
        }
    }
}
