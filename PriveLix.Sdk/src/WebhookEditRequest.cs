/*
 * Carries a webhook's editable settings: the same fields as WebhookCreateRequest plus a required
 * Active flag. Validate applies the same rules. It throws a Microsoft.Rest ValidationException for
 * the first null among name, mailing list, URL and secret, then for a name over 64 characters.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WebhookEditRequest
    {
        public WebhookEditRequest() { }

        /// <summary>
        /// Active and the event type id are non-nullable value types, so they always hold a value.
        /// An object built with the parameterless constructor holds false for Active and 0 for the
        /// id.
        /// </summary>
        public WebhookEditRequest(bool active, string webhookName, int webhookEventTypeId, IList<string> mailingList, string url, string secret, string webhookDescription = null)
        {
            Active = active;
            WebhookName = webhookName;
            WebhookDescription = webhookDescription;
            WebhookEventTypeId = webhookEventTypeId;
            MailingList = mailingList;
            Url = url;
            Secret = secret;
        }

        /// <summary>
        /// Because bool has no null state, Validate cannot tell an unset Active from a deliberate
        /// false.
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }

        [JsonProperty(PropertyName = "webhookName")]
        public string WebhookName { get; set; }

        [JsonProperty(PropertyName = "webhookDescription")]
        public string WebhookDescription { get; set; }

        [JsonProperty(PropertyName = "webhookEventTypeId")]
        public int WebhookEventTypeId { get; set; }

        [JsonProperty(PropertyName = "mailingList")]
        public IList<string> MailingList { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "secret")]
        public string Secret { get; set; }

        /// <summary>
        /// Order decides which error is reported, e.g. a request missing both Url and Secret
        /// reports only Url. The description is never checked, so it may be null or any length.
        /// </summary>
        public virtual void Validate()
        {
            if (WebhookName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "WebhookName");
            }
            if (MailingList == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MailingList");
            }
            if (Url == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Url");
            }
            if (Secret == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Secret");
            }
            if (WebhookName != null)
            {
                // Length is checked only after the null checks pass. For example, a 70-character
                // name with every required field present throws MaxLength with limit 64.
                if (WebhookName.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "WebhookName", 64);
                }
                if (WebhookName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "WebhookName", 0);
                }
            }
        }
    }
}
