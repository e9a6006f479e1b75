/*
 * Carries the three strings needed to create a report: code, info and description. Validate
 * requires all three and checks every null before any length. It caps code and info at 255
 * characters and leaves the description without a length limit.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportCreate
    {
        /// <summary>
        /// Initializes a new instance of the ReportCreate class.
        /// </summary>
        public ReportCreate() { }

        /// <summary>
        /// Initializes a new instance of the ReportCreate class.
        /// </summary>
        public ReportCreate(string reportCode, string reportInfo, string reportDescription)
        {
            // The parameterless constructor leaves all three null, so such an object fails
            // Validate on ReportCode until they are set.
            ReportCode = reportCode;
            ReportInfo = reportInfo;
            ReportDescription = reportDescription;
        }

        [JsonProperty(PropertyName = "reportCode")]
        public string ReportCode { get; set; }

        [JsonProperty(PropertyName = "reportInfo")]
        public string ReportInfo { get; set; }

        [JsonProperty(PropertyName = "reportDescription")]
        public string ReportDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The three null checks run before any length check. An object with a null ReportCode
            // and a 300-character ReportInfo therefore reports CannotBeNull for ReportCode.
            if (ReportCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportCode");
            }
            if (ReportInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportInfo");
            }
            if (ReportDescription == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportDescription");
            }
            if (ReportCode != null)
            {
                // The limit is inclusive: a 255-character code passes, and a 256-character code
                // throws MaxLength with 255. An empty string is not null and passes.
                if (ReportCode.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReportCode", 255);
                }
                if (ReportCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReportCode", 0);
                }
            }
            if (ReportInfo != null)
            {
                if (ReportInfo.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReportInfo", 255);
                }
                if (ReportInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReportInfo", 0);
                }
            }
        }
    }
}
