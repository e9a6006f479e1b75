/*
 * Holds the fields for editing a report distribution, each property mapped by a JsonProperty
 * attribute to a camel-case JSON name for Newtonsoft.Json. Setting a property checks nothing, so
 * an instance can hold bad values until Validate runs. Validate checks in a fixed order: required
 * references first, then string lengths, then each filter through its own Validate, then the day
 * value range. It throws a ValidationException at the first rule broken.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportDistributionEditRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReportDistributionEditRequest class.
        /// </summary>
        public ReportDistributionEditRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportDistributionEditRequest class.
        /// </summary>
        public ReportDistributionEditRequest(bool enabled, string reportDistributionName, System.Collections.Generic.IList<FilterEdit> reportFilters, System.Collections.Generic.IList<int?> recipientUserGroupIds, string emailSubject, string emailMessage, int reportSubscriptionScheduleTypeId, int dayIndicatorValue, bool onlySendIfData, string reportFormat, string replyToEmail = default(string))
        {
            // Assigns every argument as given with no checks; replyToEmail alone is optional and
            // defaults to null, which Validate accepts.
            Enabled = enabled;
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
        /// Enabled, ReportSubscriptionScheduleTypeId, DayIndicatorValue and OnlySendIfData are
        /// non-nullable value types, so Validate has no null check for them and an unset one holds
        /// false or 0.
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        public bool Enabled { get; set; }

        [JsonProperty(PropertyName = "reportDistributionName")]
        public string ReportDistributionName { get; set; }

        /// <summary>
        /// Required by Validate, but the list may be empty, and null entries inside it are skipped
        /// rather than rejected.
        /// </summary>
        [JsonProperty(PropertyName = "reportFilters")]
        public System.Collections.Generic.IList<FilterEdit> ReportFilters { get; set; }

        /// <summary>
        /// May be left null, as the constructor default does.
        /// </summary>
        [JsonProperty(PropertyName = "replyToEmail")]
        public string ReplyToEmail { get; set; }

        /// <summary>
        /// Validate requires the list itself but never looks at its nullable entries, so null or
        /// repeated ids pass.
        /// </summary>
        [JsonProperty(PropertyName = "recipientUserGroupIds")]
        public System.Collections.Generic.IList<int?> RecipientUserGroupIds { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeId")]
        public int ReportSubscriptionScheduleTypeId { get; set; }

        [JsonProperty(PropertyName = "dayIndicatorValue")]
        public int DayIndicatorValue { get; set; }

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
            // Null checks run before any length check and in property order, so a request with
            // both a null name and a null subject reports only ReportDistributionName.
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
                // The limit is inclusive: a 255-character name passes, and 256 characters throws
                // MaxLength with 255 as the limit.
                if (ReportDistributionName.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ReportDistributionName", 255);
                }
                if (ReportDistributionName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ReportDistributionName", 0);
                }
            }
            if (ReportFilters != null)
            {
                // Each non-null filter checks itself through its own Validate; any exception it
                // raises ends this method before ReplyToEmail and the later fields are checked.
                foreach (var element in ReportFilters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            // Only a non-null reply address is length-checked, and it may be up to 128 characters.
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
            // EmailSubject is capped at 255 characters, while EmailMessage gets only the null
            // check above and no length limit.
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
            // The day range check runs last, so it is reached only when every string and filter
            // check has passed: 0 and 28 pass, 29 throws InclusiveMaximum and -1 throws
            // InclusiveMinimum.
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
