/*
 * Groups the details of one report distribution log entry: its email settings and report settings
 * as nested objects, plus an error text. There is no validation, and any part may be null because
 * each constructor argument defaults to null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class ReportDistributionLogDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogDetailsResponse class.
        /// </summary>
        public ReportDistributionLogDetailsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogDetailsResponse class.
        /// </summary>
        public ReportDistributionLogDetailsResponse(ReportDistributionLogEmailSettings emailSettings = default(ReportDistributionLogEmailSettings), ReportDistributionLogReportSettings reportSettings = default(ReportDistributionLogReportSettings), string errors = default(string))
        {
            EmailSettings = emailSettings;
            ReportSettings = reportSettings;
            Errors = errors;
        }

        [JsonProperty(PropertyName = "emailSettings")]
        public ReportDistributionLogEmailSettings EmailSettings { get; set; }

        [JsonProperty(PropertyName = "reportSettings")]
        public ReportDistributionLogReportSettings ReportSettings { get; set; }

        /// <summary>
        /// Errors is held as one string rather than a collection.
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public string Errors { get; set; }
    }
}
