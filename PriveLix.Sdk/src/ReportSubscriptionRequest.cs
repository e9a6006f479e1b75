/*
 * Carries the fields of a report subscription request, mapped to JSON by Newtonsoft.Json. The
 * constructor stores its six arguments unchecked, so Validate is the step that enforces the rules.
 * Subject, message and format must be non-null, the subject must fit in 255 characters, and the
 * day value must lie between 0 and 28. Validate throws a ValidationException at the first broken
 * rule and otherwise returns normally.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReportSubscriptionRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReportSubscriptionRequest class.
        /// </summary>
        public ReportSubscriptionRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ReportSubscriptionRequest class.
        /// </summary>
        public ReportSubscriptionRequest(string emailSubject, string emailMessage, int reportSubscriptionScheduleTypeId, int dayIndicatorValue, bool onlySendIfData, string reportFormat)
        {
            EmailSubject = emailSubject;
            EmailMessage = emailMessage;
            ReportSubscriptionScheduleTypeId = reportSubscriptionScheduleTypeId;
            DayIndicatorValue = dayIndicatorValue;
            OnlySendIfData = onlySendIfData;
            ReportFormat = reportFormat;
        }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        /// <summary>
        /// The schedule type and the day are plain non-nullable ints, so an unset one holds 0, and
        /// 0 passes the day range check.
        /// </summary>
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
            // Null checks run before the length and range checks, so a null EmailMessage is
            // reported even when DayIndicatorValue is also out of range.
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
            if (EmailSubject != null)
            {
                // A 255-character subject passes and a 256-character one fails; EmailMessage and
                // ReportFormat have no length limit here.
                if (EmailSubject.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EmailSubject", 255);
                }
                if (EmailSubject.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EmailSubject", 0);
                }
            }
            // The range is 0 to 28 inclusive: 0 and 28 pass, 29 throws InclusiveMaximum and -1
            // throws InclusiveMinimum.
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
