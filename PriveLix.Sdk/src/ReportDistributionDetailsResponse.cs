/*
 * Describes one report distribution in full as the service returns it. It holds the distribution's
 * id and name, who created and last modified it and when, its last and next run dates, whether it
 * is enabled, and the specific report it runs. It also carries that report's details and its email
 * settings. There is no Validate, and Newtonsoft.Json fills each member from its camel-case key.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportDistributionDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionDetailsResponse
        /// class.
        /// </summary>
        public ReportDistributionDetailsResponse() { }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionDetailsResponse
        /// class.
        /// </summary>
        public ReportDistributionDetailsResponse(int? reportDistributionId = default(int?), string reportDistributionName = default(string), UserChild createdByUser = default(UserChild), System.DateTime? createdDate = default(System.DateTime?), UserChild modifiedByUser = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), System.DateTime? lastRunDate = default(System.DateTime?), System.DateTime? nextRunDate = default(System.DateTime?), bool? enabled = default(bool?), int? specificReportId = default(int?), ReportChild baseReport = default(ReportChild), ReportDistributionEmailSettings emailSettings = default(ReportDistributionEmailSettings))
        {
            // All twelve arguments default to null, so any subset can be given by name and the
            // rest stay unset.
            ReportDistributionId = reportDistributionId;
            ReportDistributionName = reportDistributionName;
            CreatedByUser = createdByUser;
            CreatedDate = createdDate;
            ModifiedByUser = modifiedByUser;
            ModifiedDate = modifiedDate;
            LastRunDate = lastRunDate;
            NextRunDate = nextRunDate;
            Enabled = enabled;
            SpecificReportId = specificReportId;
            BaseReport = baseReport;
            EmailSettings = emailSettings;
        }

        [JsonProperty(PropertyName = "reportDistributionId")]
        public int? ReportDistributionId { get; set; }

        [JsonProperty(PropertyName = "reportDistributionName")]
        public string ReportDistributionName { get; set; }

        [JsonProperty(PropertyName = "createdByUser")]
        public UserChild CreatedByUser { get; set; }

        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "modifiedByUser")]
        public UserChild ModifiedByUser { get; set; }

        [JsonProperty(PropertyName = "modifiedDate")]
        public System.DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Both run dates are nullable and may be absent independently, and nothing here relates
        /// them to Enabled.
        /// </summary>
        [JsonProperty(PropertyName = "lastRunDate")]
        public System.DateTime? LastRunDate { get; set; }

        [JsonProperty(PropertyName = "nextRunDate")]
        public System.DateTime? NextRunDate { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        public bool? Enabled { get; set; }

        /// <summary>
        /// SpecificReportId and BaseReport are stored side by side, with no check that BaseReport
        /// matches the id.
        /// </summary>
        [JsonProperty(PropertyName = "specificReportId")]
        public int? SpecificReportId { get; set; }

        [JsonProperty(PropertyName = "baseReport")]
        public ReportChild BaseReport { get; set; }

        [JsonProperty(PropertyName = "emailSettings")]
        public ReportDistributionEmailSettings EmailSettings { get; set; }
    }
}
