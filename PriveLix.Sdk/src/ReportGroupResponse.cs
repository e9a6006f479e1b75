/*
 * Describes a report group by its id, code and info text, with its reports given as nested
 * ReportChild objects rather than ids. Every value is nullable or a reference that defaults to
 * null, and nothing is validated.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportGroupResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReportGroupResponse class.
        /// </summary>
        public ReportGroupResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportGroupResponse class.
        /// </summary>
        public ReportGroupResponse(int? reportGroupId = default(int?), string reportGroupCode = default(string), string reportGroupInfo = default(string), System.Collections.Generic.IList<ReportChild> reports = default(System.Collections.Generic.IList<ReportChild>))
        {
            ReportGroupId = reportGroupId;
            ReportGroupCode = reportGroupCode;
            ReportGroupInfo = reportGroupInfo;
            Reports = reports;
        }

        [JsonProperty(PropertyName = "reportGroupId")]
        public int? ReportGroupId { get; set; }

        [JsonProperty(PropertyName = "reportGroupCode")]
        public string ReportGroupCode { get; set; }

        [JsonProperty(PropertyName = "reportGroupInfo")]
        public string ReportGroupInfo { get; set; }

        /// <summary>
        /// May be null if the JSON omits it or the default constructor is used, so code that
        /// iterates it needs a null check first.
        /// </summary>
        [JsonProperty(PropertyName = "reports")]
        public System.Collections.Generic.IList<ReportChild> Reports { get; set; }
    }
}
