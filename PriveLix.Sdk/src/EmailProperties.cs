namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// Distribution options of the email and contact information
    /// </summary>
    public partial class EmailProperties
    {
        /// <summary>
        /// Initializes a new instance of the EmailProperties class.
        /// </summary>
        public EmailProperties()
        {
            // The parameterless constructor leaves Subject null, so Validate throws until a
            // subject is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the EmailProperties class.
        /// </summary>
        /// <param name="subject">Subject of the report as sent in the
        /// email</param>
        /// <param name="body">The main body of the email being
        /// sent</param>
        /// <param name="recipients">List of email addresses to send the email
        /// to</param>
        public EmailProperties(string subject, string body = default(string), IList<string> recipients = default(IList<string>))
        {
            // Subject is a required parameter, yet a null value is still accepted here and caught
            // only by Validate.
            Subject = subject;
            Body = body;
            Recipients = recipients;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets subject of the report as sent in the email
        /// </summary>
        [JsonProperty(PropertyName = "subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the main body of the email being sent
        /// </summary>
        [JsonProperty(PropertyName = "body")]
        public string Body { get; set; }

        /// <summary>
        /// Gets or sets list of email addresses to send the email to
        /// </summary>
        [JsonProperty(PropertyName = "recipients")]
        public IList<string> Recipients { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Subject is checked. A null Body, or a null or empty Recipients list, passes
            // validation.
            if (Subject == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Subject");
            }
        }
    }
}
