/*
 * Carries what is needed to set up a scheduled, emailed run of a report. It holds the report id,
 * filters, recipient groups, email text and reply-to address, schedule type, day indicator, a
 * send-only-with-data flag and the output format. Validate first demands the six reference
 * members, then checks string lengths, validates each filter, and bounds DayIndicatorValue to 0
 * through 28. The four value-type members cannot be null, so after the parameterless constructor
 * they hold 0 or false, and Validate accepts those defaults.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportDistributionCreateRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionCreateRequest
        /// class.
        /// </summary>
        public ReportDistributionCreateRequest() { }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionCreateRequest
        /// class.
        /// </summary>
        /// <param name="reportSubscriptionScheduleTypeId">Schedule type for
        /// distribution.</param>
        /// <param name="onlySendIfData">Send email only if data found in
        /// report run</param>
        public ReportDistributionCreateRequest(int specificReportId, string reportDistributionName, IList<FilterEdit> reportFilters, IList<int?> recipientUserGroupIds, string emailSubject, string emailMessage, int reportSubscriptionScheduleTypeId, int dayIndicatorValue, bool onlySendIfData, string reportFormat, string replyToEmail = default(string))
        {
            // Only replyToEmail is optional in this constructor. Validate still rejects null
            // strings and lists passed to the other arguments.
            SpecificReportId = specificReportId;
            ReportDistributionName = reportDistributionName;
            ReportFilters = reportFilters;
            ReplyToEmail = replyToEmail;
            RecipientUserGroupIds = recipientUserGroupIds;
            EmailSubject = emailSubject;
            EmailMessage = emailMessage;
            ReportSubscriptionScheduleTypeId = reportSubscriptionScheduleTypeId;
            DayIndicatorValue = dayIndicatorValue;
            OnlySendIfData = onlySendIfData;
            ReportFormat = reportFormat;
        }

        /// <summary>
        /// SpecificReportId cannot be null, and Validate does not check its range, so 0 is accepted
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "specificReportId")]
        public int SpecificReportId { get; set; }

        [JsonProperty(PropertyName = "reportDistributionName")]
        public string ReportDistributionName { get; set; }

        [JsonProperty(PropertyName = "reportFilters")]
        public IList<FilterEdit> ReportFilters { get; set; }

        [JsonProperty(PropertyName = "replyToEmail")]
        public string ReplyToEmail { get; set; }

        /// <summary>
        /// Entries are nullable ints, and Validate only checks that the list itself is non-null, so
        /// an empty list or null entries pass.
        /// </summary>
        [JsonProperty(PropertyName = "recipientUserGroupIds")]
        public IList<int?> RecipientUserGroupIds { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        /// <summary>
        /// Gets or sets schedule type for distribution.
        /// </summary>
        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeId")]
        public int ReportSubscriptionScheduleTypeId { get; set; }

        [JsonProperty(PropertyName = "dayIndicatorValue")]
        public int DayIndicatorValue { get; set; }

        /// <summary>
        /// Gets or sets send email only if data found in report run
        /// </summary>
        [JsonProperty(PropertyName = "onlySendIfData")]
        public bool OnlySendIfData { get; set; }

        [JsonProperty(PropertyName = "reportFormat")]
        public string ReportFormat { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // These null checks cover the six required reference members in declaration order.
            // They throw on the first one missing, before any length or range check runs.
            if (ReportDistributionName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportDistributionName");
            }
            if (ReportFilters == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportFilters");
            }
            if (RecipientUserGroupIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "RecipientUserGroupIds");
            }
            if (EmailSubject == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EmailSubject");
            }
            if (EmailMessage == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EmailMessage");
            }
            if (ReportFormat == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ReportFormat");
            }
            if (ReportDistributionName != null)
            {
                if (ReportDistributionName.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReportDistributionName", 255);
                }
                if (ReportDistributionName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReportDistributionName", 0);
                }
            }
            // Filters are validated one by one after the name length check. Null entries are
            // skipped, and an empty list passes.
            if (ReportFilters != null)
            {
                foreach (var element in ReportFilters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            // ReplyToEmail is optional, so null skips this check. A given address may be up to 128
            // characters inclusive, so 128 passes and 129 throws MaxLength.
            if (ReplyToEmail != null)
            {
                if (ReplyToEmail.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReplyToEmail", 128);
                }
                if (ReplyToEmail.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReplyToEmail", 0);
                }
            }
            // EmailSubject is capped at 255 inclusive, while EmailMessage and ReportFormat have no
            // length rule here.
            if (EmailSubject != null)
            {
                if (EmailSubject.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmailSubject", 255);
                }
                if (EmailSubject.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmailSubject", 0);
                }
            }
            // This range check runs last and is inclusive at both ends. A value of 0 or 28 passes,
            // 29 throws InclusiveMaximum with 28, and -1 throws InclusiveMinimum with 0. A subject
            // that is too long is therefore reported before a bad day value.
            if (DayIndicatorValue > 28)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "DayIndicatorValue", 28);
            }
            if (DayIndicatorValue < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "DayIndicatorValue", 0);
            }
        }
    }
}
