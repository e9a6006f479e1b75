/*
 * Gives a short reference to a report distribution: its id and name, the code of the report it
 * runs and the user who created it. It only carries values and has no Validate.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportDistributionChild
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionChild class.
        /// </summary>
        public ReportDistributionChild() { }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionChild class.
        /// </summary>
        public ReportDistributionChild(int? reportDistributionId = default(int?), string reportDistributionName = default(string), string reportCode = default(string), UserChild createdByUser = default(UserChild))
        {
            ReportDistributionId = reportDistributionId;
            ReportDistributionName = reportDistributionName;
            ReportCode = reportCode;
            CreatedByUser = createdByUser;
        }

        [JsonProperty(PropertyName = "reportDistributionId")]
        public int? ReportDistributionId { get; set; }

        [JsonProperty(PropertyName = "reportDistributionName")]
        public string ReportDistributionName { get; set; }

        /// <summary>
        /// The report is identified here by its code string, while
        /// ReportDistributionDetailsResponse uses a numeric id and an embedded ReportChild.
        /// </summary>
        [JsonProperty(PropertyName = "reportCode")]
        public string ReportCode { get; set; }

        [JsonProperty(PropertyName = "createdByUser")]
        public UserChild CreatedByUser { get; set; }
    }
}
