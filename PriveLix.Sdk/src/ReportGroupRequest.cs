/*
 * Carries a report group's code, its info text and a list of report ids as a JSON body. There is
 * no client-side validation, and every argument defaults to null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportGroupRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReportGroupRequest class.
        /// </summary>
        public ReportGroupRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportGroupRequest class.
        /// </summary>
        public ReportGroupRequest(string reportGroupCode = default(string), string reportGroupInfo = default(string), System.Collections.Generic.IList<int?> reportIds = default(System.Collections.Generic.IList<int?>))
        {
            ReportGroupCode = reportGroupCode;
            ReportGroupInfo = reportGroupInfo;
            ReportIds = reportIds;
        }

        [JsonProperty(PropertyName = "reportGroupCode")]
        public string ReportGroupCode { get; set; }

        [JsonProperty(PropertyName = "reportGroupInfo")]
        public string ReportGroupInfo { get; set; }

        /// <summary>
        /// Elements are nullable ints and are sent as given; null entries and duplicate ids are not
        /// filtered out here.
        /// </summary>
        [JsonProperty(PropertyName = "reportIds")]
        public System.Collections.Generic.IList<int?> ReportIds { get; set; }
    }
}
