/*
 * Holds the email settings of a report distribution as a plain JSON-mapped object with no
 * validation. Every constructor argument is optional and defaults to null, so partly filled
 * instances are normal. Recipients are nested UserGroupChild objects rather than the id list the
 * edit request sends. The schedule type and day indicator are nested objects rather than plain
 * integers.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportDistributionEmailSettings
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionEmailSettings
        /// class.
        /// </summary>
        public ReportDistributionEmailSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionEmailSettings
        /// class.
        /// </summary>
        public ReportDistributionEmailSettings(string replyToEmail = default(string), System.Collections.Generic.IList<UserGroupChild> recipientUserGroups = default(System.Collections.Generic.IList<UserGroupChild>), string emailSubject = default(string), string emailMessage = default(string), string reportFormat = default(string), ReportSubscriptionScheduleTypeChild scheduleType = default(ReportSubscriptionScheduleTypeChild), ReportSubscriptionDayIndicatorChild dayIndicator = default(ReportSubscriptionDayIndicatorChild), bool? onlySendIfData = default(bool?))
        {
            ReplyToEmail = replyToEmail;
            RecipientUserGroups = recipientUserGroups;
            EmailSubject = emailSubject;
            EmailMessage = emailMessage;
            ReportFormat = reportFormat;
            ScheduleType = scheduleType;
            DayIndicator = dayIndicator;
            // Plain assignment of references, so the recipient list passed in is the same list
            // that is stored.
            OnlySendIfData = onlySendIfData;
        }

        [JsonProperty(PropertyName = "replyToEmail")]
        public string ReplyToEmail { get; set; }

        [JsonProperty(PropertyName = "recipientUserGroups")]
        public System.Collections.Generic.IList<UserGroupChild> RecipientUserGroups { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        [JsonProperty(PropertyName = "reportFormat")]
        public string ReportFormat { get; set; }

        /// <summary>
        /// ScheduleType and DayIndicator each pair an id or value with a name or info text, where
        /// the edit request sends only bare ints; either may be null.
        /// </summary>
        [JsonProperty(PropertyName = "scheduleType")]
        public ReportSubscriptionScheduleTypeChild ScheduleType { get; set; }

        [JsonProperty(PropertyName = "dayIndicator")]
        public ReportSubscriptionDayIndicatorChild DayIndicator { get; set; }

        /// <summary>
        /// Nullable, so null means no value was given, which is distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "onlySendIfData")]
        public bool? OnlySendIfData { get; set; }
    }
}
