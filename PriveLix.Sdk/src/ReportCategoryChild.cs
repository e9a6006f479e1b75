namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Category reference nested in report payloads. Every field is nullable and nothing is
    /// validated.
    /// </summary>
    public class ReportCategoryChild
    {
        /// <summary>
        /// Initializes a new instance of the ReportCategoryChild class.
        /// </summary>
        public ReportCategoryChild() { }

        /// <summary>
        /// Initializes a new instance of the ReportCategoryChild class.
        /// </summary>
        public ReportCategoryChild(int? reportCategoryId = default(int?), string reportCategoryCode = default(string), string reportCategoryInfo = default(string))
        {
            ReportCategoryId = reportCategoryId;
            ReportCategoryCode = reportCategoryCode;
            ReportCategoryInfo = reportCategoryInfo;
        }

        [JsonProperty(PropertyName = "reportCategoryId")]
        public int? ReportCategoryId { get; set; }

        [JsonProperty(PropertyName = "reportCategoryCode")]
        public string ReportCategoryCode { get; set; }

        [JsonProperty(PropertyName = "reportCategoryInfo")]
        public string ReportCategoryInfo { get; set; }
    }
}
