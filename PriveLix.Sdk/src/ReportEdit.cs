/*
 * Carries the code, info text and description for editing a report, mapped to JSON by
 * Newtonsoft.Json. The constructor stores its three arguments unchecked. Validate then requires
 * all three to be non-null and limits the lengths of the code and the info text, throwing a
 * ValidationException at the first broken rule.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportEdit
    {
        /// <summary>
        /// Initializes a new instance of the ReportEdit class.
        /// </summary>
        public ReportEdit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportEdit class.
        /// </summary>
        public ReportEdit(string reportCode, string reportInfo, string reportDescription)
        {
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
            // Null checks come first and in property order, so when both ReportCode and ReportInfo
            // are null, only ReportCode is reported.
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
                // ReportCode allows at most 16 characters: a 16-character code passes, and 17
                // characters throws MaxLength with 16.
                if (ReportCode.Length > 16)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReportCode", 16);
                }
                if (ReportCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReportCode", 0);
                }
            }
            if (ReportInfo != null)
            {
                // ReportInfo allows up to 255 characters. ReportDescription has no length limit
                // here, so any non-null description passes. An empty string passes every check in
                // this method.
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
