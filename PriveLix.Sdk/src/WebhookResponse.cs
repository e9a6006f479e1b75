/*
 * Describes a webhook as returned: its id, name, description, creating user and date, mailing
 * list, success rate, status, lock flag, URL, secret and a nested event type. Unlike the create
 * and edit requests, every field here is nullable and there is no Validate method, so a partial
 * payload deserializes without error.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WebhookResponse
    {
        public WebhookResponse() { }

        public WebhookResponse(int? webhookId = null, string webhookName = null, string webhookDescription = null, UserChild createdBy = null, DateTime? createdDate = null, IList<string> mailingList = null, double? successRate = null, string webhookStatus = null, bool? locked = null, string url = null, string secret = null, WebhookEventTypeChild eventType = null)
        {
            WebhookId = webhookId;
            WebhookName = webhookName;
            WebhookDescription = webhookDescription;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            MailingList = mailingList;
            SuccessRate = successRate;
            WebhookStatus = webhookStatus;
            Locked = locked;
            Url = url;
            Secret = secret;
            EventType = eventType;
        }

        [JsonProperty(PropertyName = "webhookId")]
        public int? WebhookId { get; set; }

        [JsonProperty(PropertyName = "webhookName")]
        public string WebhookName { get; set; }

        [JsonProperty(PropertyName = "webhookDescription")]
        public string WebhookDescription { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "mailingList")]
        public IList<string> MailingList { get; set; }

        /// <summary>
        /// A double whose scale this type does not enforce, so both 0.95 and 95 would deserialize.
        /// Nothing here converts it to a percentage.
        /// </summary>
        [JsonProperty(PropertyName = "successRate")]
        public double? SuccessRate { get; set; }

        /// <summary>
        /// Free text rather than an enum, so status values of any spelling deserialize without
        /// error.
        /// </summary>
        [JsonProperty(PropertyName = "webhookStatus")]
        public string WebhookStatus { get; set; }

        [JsonProperty(PropertyName = "locked")]
        public bool? Locked { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "secret")]
        public string Secret { get; set; }

        /// <summary>
        /// Carries both the id and the name of the event type, whereas the requests carry only
        /// WebhookEventTypeId.
        /// </summary>
        [JsonProperty(PropertyName = "eventType")]
        public WebhookEventTypeChild EventType { get; set; }
    }
}
