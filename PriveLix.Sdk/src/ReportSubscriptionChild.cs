/*
 * Describes one report subscription: its id, the owning user, a single email recipient, the email
 * content and format, the schedule as nested objects, and the send-only-with-data flag. Every
 * value is optional, defaults to null and is not validated.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public class ReportSubscriptionChild
    {
        /// <summary>
        /// Initializes a new instance of the ReportSubscriptionChild class.
        /// </summary>
        public ReportSubscriptionChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportSubscriptionChild class.
        /// </summary>
        public ReportSubscriptionChild(int? reportSubscriptionId = default(int?), UserChild user = default(UserChild), string emailRecipient = default(string), string emailSubject = default(string), string emailMessage = default(string), string reportFormat = default(string), ReportSubscriptionScheduleTypeChild scheduleType = default(ReportSubscriptionScheduleTypeChild), ReportSubscriptionDayIndicatorChild dayIndicator = default(ReportSubscriptionDayIndicatorChild), bool? onlySendIfData = default(bool?))
        {
            ReportSubscriptionId = reportSubscriptionId;
            User = user;
            EmailRecipient = emailRecipient;
            EmailSubject = emailSubject;
            EmailMessage = emailMessage;
            ReportFormat = reportFormat;
            ScheduleType = scheduleType;
            DayIndicator = dayIndicator;
            OnlySendIfData = onlySendIfData;
        }

        [JsonProperty(PropertyName = "reportSubscriptionId")]
        public int? ReportSubscriptionId { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        /// <summary>
        /// EmailRecipient is a single string, whereas distributions hold lists of user groups.
        /// </summary>
        [JsonProperty(PropertyName = "emailRecipient")]
        public string EmailRecipient { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        [JsonProperty(PropertyName = "reportFormat")]
        public string ReportFormat { get; set; }

        /// <summary>
        /// Nested objects replace the plain ints that the subscription request sends, so reading
        /// the schedule id means going through ScheduleType.ReportSubscriptionScheduleTypeId.
        /// Either ScheduleType or that id may be null.
        /// </summary>
        [JsonProperty(PropertyName = "scheduleType")]
        public ReportSubscriptionScheduleTypeChild ScheduleType { get; set; }

        [JsonProperty(PropertyName = "dayIndicator")]
        public ReportSubscriptionDayIndicatorChild DayIndicator { get; set; }

        [JsonProperty(PropertyName = "onlySendIfData")]
        public bool? OnlySendIfData { get; set; }
    }
}
