namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Short form of a report group, with id, code and info but no report list. All members are
    /// nullable.
    /// </summary>
    public class ReportGroupChildResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReportGroupChildResponse class.
        /// </summary>
        public ReportGroupChildResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportGroupChildResponse class.
        /// </summary>
        public ReportGroupChildResponse(int? reportGroupId = default(int?), string reportGroupCode = default(string), string reportGroupInfo = default(string))
        {
            ReportGroupId = reportGroupId;
            ReportGroupCode = reportGroupCode;
            ReportGroupInfo = reportGroupInfo;
        }

        /// <summary>
        /// Nullable id; null means it was absent from the payload.
        /// </summary>
        [JsonProperty(PropertyName = "reportGroupId")]
        public int? ReportGroupId { get; set; }

        [JsonProperty(PropertyName = "reportGroupCode")]
        public string ReportGroupCode { get; set; }

        [JsonProperty(PropertyName = "reportGroupInfo")]
        public string ReportGroupInfo { get; set; }
    }
}
