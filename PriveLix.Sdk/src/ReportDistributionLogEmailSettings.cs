/*
 * Mirrors the distribution email settings for a log entry, with two differences: it adds the
 * address the mail was sent from, and it types the recipient groups as UserGroupWithMembers rather
 * than UserGroupChild. There is no validation, and all constructor arguments default to null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportDistributionLogEmailSettings
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogEmailSettings class.
        /// </summary>
        public ReportDistributionLogEmailSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportDistributionLogEmailSettings class.
        /// </summary>
        public ReportDistributionLogEmailSettings(string sentFromEmail = default(string), System.Collections.Generic.IList<UserGroupWithMembers> recipientUserGroups = default(System.Collections.Generic.IList<UserGroupWithMembers>), string replyToEmail = default(string), string emailSubject = default(string), string emailMessage = default(string), string reportFormat = default(string), ReportSubscriptionScheduleTypeChild scheduleType = default(ReportSubscriptionScheduleTypeChild), ReportSubscriptionDayIndicatorChild dayIndicator = default(ReportSubscriptionDayIndicatorChild), bool? onlySendIfData = default(bool?))
        {
            // Only assigns references, so the recipient list passed in is the one stored and
            // nothing is checked.
            SentFromEmail = sentFromEmail;
            RecipientUserGroups = recipientUserGroups;
            ReplyToEmail = replyToEmail;
            EmailSubject = emailSubject;
            EmailMessage = emailMessage;
            ReportFormat = reportFormat;
            ScheduleType = scheduleType;
            DayIndicator = dayIndicator;
            OnlySendIfData = onlySendIfData;
        }

        /// <summary>
        /// SentFromEmail appears only in this log form, not in ReportDistributionEmailSettings.
        /// </summary>
        [JsonProperty(PropertyName = "sentFromEmail")]
        public string SentFromEmail { get; set; }

        [JsonProperty(PropertyName = "recipientUserGroups")]
        public System.Collections.Generic.IList<UserGroupWithMembers> RecipientUserGroups { get; set; }

        [JsonProperty(PropertyName = "replyToEmail")]
        public string ReplyToEmail { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        [JsonProperty(PropertyName = "reportFormat")]
        public string ReportFormat { get; set; }

        [JsonProperty(PropertyName = "scheduleType")]
        public ReportSubscriptionScheduleTypeChild ScheduleType { get; set; }

        [JsonProperty(PropertyName = "dayIndicator")]
        public ReportSubscriptionDayIndicatorChild DayIndicator { get; set; }

        /// <summary>
        /// Nullable, so a log entry can leave the flag unset rather than false.
        /// </summary>
        [JsonProperty(PropertyName = "onlySendIfData")]
        public bool? OnlySendIfData { get; set; }
    }
}
