/*
 * Pairs a schedule type id with its name as a nested object, which subscriptions, distribution
 * email settings and log email settings use. Both values are nullable and default to null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class ReportSubscriptionScheduleTypeChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionScheduleTypeChild class.
        /// </summary>
        public ReportSubscriptionScheduleTypeChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionScheduleTypeChild class.
        /// </summary>
        public ReportSubscriptionScheduleTypeChild(int? reportSubscriptionScheduleTypeId = default(int?), string reportSubscriptionScheduleTypeName = default(string))
        {
            ReportSubscriptionScheduleTypeId = reportSubscriptionScheduleTypeId;
            ReportSubscriptionScheduleTypeName = reportSubscriptionScheduleTypeName;
        }

        /// <summary>
        /// Uses the same JSON name as the plain int field that the request classes send, but here
        /// the value is nullable.
        /// </summary>
        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeId")]
        public int? ReportSubscriptionScheduleTypeId { get; set; }

        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeName")]
        public string ReportSubscriptionScheduleTypeName { get; set; }
    }
}
