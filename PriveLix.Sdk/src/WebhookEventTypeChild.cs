/*
 * Pairs a webhook event type's numeric id with its name. WebhookResponse nests it as EventType,
 * while the create and edit requests send only the bare id.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WebhookEventTypeChild
    {
        public WebhookEventTypeChild() { }

        public WebhookEventTypeChild(int? webhookEventTypeId = null, string webhookEventTypeName = null)
        {
            WebhookEventTypeId = webhookEventTypeId;
            WebhookEventTypeName = webhookEventTypeName;
        }

        [JsonProperty(PropertyName = "webhookEventTypeId")]
        public int? WebhookEventTypeId { get; set; }

        [JsonProperty(PropertyName = "webhookEventTypeName")]
        public string WebhookEventTypeName { get; set; }
    }
}
