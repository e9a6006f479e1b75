/*
 * Summarizes one logged run of a report distribution: its id, the distribution it belongs to,
 * begin and end timestamps, a status text and a recipient count. Every field is nullable and
 * defaults to null, and nothing is validated. Callers therefore need to check HasValue before
 * reading the id, the dates or the count.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System;

    public class ReportDistributionLogResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionLogResponse
        /// class.
        /// </summary>
        public ReportDistributionLogResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionLogResponse
        /// class.
        /// </summary>
        public ReportDistributionLogResponse(int? reportDistributionLogId = default(int?), ReportDistributionChild reportDistribution = default(ReportDistributionChild), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string status = default(string), int? numberOfRecipients = default(int?))
        {
            ReportDistributionLogId = reportDistributionLogId;
            ReportDistribution = reportDistribution;
            BeginDate = beginDate;
            EndDate = endDate;
            Status = status;
            NumberOfRecipients = numberOfRecipients;
        }

        [JsonProperty(PropertyName = "reportDistributionLogId")]
        public int? ReportDistributionLogId { get; set; }

        [JsonProperty(PropertyName = "reportDistribution")]
        public ReportDistributionChild ReportDistribution { get; set; }

        /// <summary>
        /// BeginDate and EndDate are DateTime? values that Newtonsoft.Json parses from the JSON
        /// date text; their DateTimeKind depends on that text and on the serializer settings.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Status is free text rather than an enum, so no set of values is enforced on the client.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Nullable: null means no count was given, which is distinct from zero recipients.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfRecipients")]
        public int? NumberOfRecipients { get; set; }
    }
}
