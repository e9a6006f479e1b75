/*
 * Summarizes a report as it appears inside other responses. It holds the report's identity (id,
 * code, info, version), its ReportType, description, orientation flag, last update time, tags,
 * export formats and source. It is a plain container that Newtonsoft.Json fills, and it has no
 * Validate, so nested tags, export formats and the report type are not checked on arrival.
 * ReportDistributionDetailsResponse holds one of these as its BaseReport.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportChild
    {
        /// <summary>
        /// Initializes a new instance of the ReportChild class.
        /// </summary>
        public ReportChild() { }

        /// <summary>
        /// Initializes a new instance of the ReportChild class.
        /// </summary>
        public ReportChild(string version = default(string), int? reportId = default(int?), string reportCode = default(string), string reportInfo = default(string), ReportType reportType = default(ReportType), string description = default(string), bool? isLandscape = default(bool?), System.DateTime? lastUpdated = default(System.DateTime?), IList<TagChild> tags = default(IList<TagChild>), IList<ExportFormatChild> exportFormats = default(IList<ExportFormatChild>), string reportSource = default(string))
        {
            Version = version;
            ReportId = reportId;
            ReportCode = reportCode;
            ReportInfo = reportInfo;
            ReportType = reportType;
            Description = description;
            IsLandscape = isLandscape;
            LastUpdated = lastUpdated;
            Tags = tags;
            ExportFormats = exportFormats;
            ReportSource = reportSource;
        }

        /// <summary>
        /// Version is a string, not a number, so it is stored exactly as the service sends it.
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        [JsonProperty(PropertyName = "reportId")]
        public int? ReportId { get; set; }

        [JsonProperty(PropertyName = "reportCode")]
        public string ReportCode { get; set; }

        [JsonProperty(PropertyName = "reportInfo")]
        public string ReportInfo { get; set; }

        [JsonProperty(PropertyName = "reportType")]
        public ReportType ReportType { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// IsLandscape is null when the key is missing, which is distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "isLandscape")]
        public bool? IsLandscape { get; set; }

        [JsonProperty(PropertyName = "lastUpdated")]
        public System.DateTime? LastUpdated { get; set; }

        /// <summary>
        /// Tags and ExportFormats may be null or empty, and the class supplies no empty-list
        /// default.
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        public IList<TagChild> Tags { get; set; }

        [JsonProperty(PropertyName = "exportFormats")]
        public IList<ExportFormatChild> ExportFormats { get; set; }

        [JsonProperty(PropertyName = "reportSource")]
        public string ReportSource { get; set; }
    }
}
