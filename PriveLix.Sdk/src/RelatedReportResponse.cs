/*
 * Describes a related report, giving its specific-report identifier, name, description and source
 * string. It has no Validate and every field is optional, so a response missing any key leaves
 * that property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class RelatedReportResponse
    {
        /// <summary>
        /// Initializes a new instance of the RelatedReportResponse class.
        /// </summary>
        public RelatedReportResponse() { }

        /// <summary>
        /// Initializes a new instance of the RelatedReportResponse class.
        /// </summary>
        public RelatedReportResponse(int? specificReportId = default(int?), string name = default(string), string description = default(string), string reportSource = default(string))
        {
            SpecificReportId = specificReportId;
            Name = name;
            Description = description;
            ReportSource = reportSource;
        }

        [JsonProperty(PropertyName = "specificReportId")]
        public int? SpecificReportId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// ReportSource is kept as a plain string, and no set of allowed values is checked here.
        /// </summary>
        [JsonProperty(PropertyName = "reportSource")]
        public string ReportSource { get; set; }
    }
}
