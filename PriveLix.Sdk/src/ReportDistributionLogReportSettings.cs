/*
 * Holds the report side of a distribution log entry: the base report as a nested ReportChild and
 * the filters as FilterResponse objects. It has no validation, and both values default to null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportDistributionLogReportSettings
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogReportSettings class.
        /// </summary>
        public ReportDistributionLogReportSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogReportSettings class.
        /// </summary>
        public ReportDistributionLogReportSettings(ReportChild baseReport = default(ReportChild), System.Collections.Generic.IList<FilterResponse> reportFilters = default(System.Collections.Generic.IList<FilterResponse>))
        {
            BaseReport = baseReport;
            ReportFilters = reportFilters;
        }

        [JsonProperty(PropertyName = "baseReport")]
        public ReportChild BaseReport { get; set; }

        /// <summary>
        /// Uses FilterResponse elements, whereas the edit request sends FilterEdit elements that it
        /// validates one by one.
        /// </summary>
        [JsonProperty(PropertyName = "reportFilters")]
        public System.Collections.Generic.IList<FilterResponse> ReportFilters { get; set; }
    }
}
