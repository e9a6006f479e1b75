/*
 * Carries the fields for creating a webhook: name, optional description, event type id, mailing
 * list, URL and secret. Validate throws a Microsoft.Rest ValidationException that names the first
 * required reference found null. It then rejects a name longer than 64 characters.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WebhookCreateRequest
    {
        public WebhookCreateRequest() { }

        /// <summary>
        /// Required values come first in the signature and only the description is optional. The
        /// event type id is a non-nullable int, so it holds 0 when never set.
        /// </summary>
        public WebhookCreateRequest(string webhookName, int webhookEventTypeId, IList<string> mailingList, string url, string secret, string webhookDescription = null)
        {
            WebhookName = webhookName;
            WebhookDescription = webhookDescription;
            WebhookEventTypeId = webhookEventTypeId;
            MailingList = mailingList;
            Url = url;
            Secret = secret;
        }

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
        /// Checks run in a fixed order: WebhookName, MailingList, Url, Secret. When several are
        /// missing, only the first is reported, and an empty mailing list passes.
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
                // A 64-character name passes, while 65 characters throws MaxLength carrying the
                // limit 64.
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
