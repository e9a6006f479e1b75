namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Report type lookup entry with id, code and info. All members are nullable and nothing is
    /// validated.
    /// </summary>
    public class ReportType
    {
        /// <summary>
        /// Initializes a new instance of the ReportType class.
        /// </summary>
        public ReportType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportType class.
        /// </summary>
        public ReportType(int? reportTypeId = default(int?), string reportTypeCode = default(string), string reportTypeInfo = default(string))
        {
            ReportTypeId = reportTypeId;
            ReportTypeCode = reportTypeCode;
            ReportTypeInfo = reportTypeInfo;
        }

        /// <summary>
        /// Nullable; null means the id was absent from the payload.
        /// </summary>
        [JsonProperty(PropertyName = "reportTypeId")]
        public int? ReportTypeId { get; set; }

        [JsonProperty(PropertyName = "reportTypeCode")]
        public string ReportTypeCode { get; set; }

        [JsonProperty(PropertyName = "reportTypeInfo")]
        public string ReportTypeInfo { get; set; }
    }
}
