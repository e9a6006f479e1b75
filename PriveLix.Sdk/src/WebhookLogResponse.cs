/*
 * Describes one webhook log entry in brief: a long id, the request timestamp, a result string and
 * the related user. WebhookLogDetailsResponse adds the URL and the request and response text.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WebhookLogResponse
    {
        public WebhookLogResponse() { }

        public WebhookLogResponse(long? webhookLogId = null, DateTime? requestTimestamp = null, string result = null, UserChild user = null)
        {
            WebhookLogId = webhookLogId;
            RequestTimestamp = requestTimestamp;
            Result = result;
            User = user;
        }

        /// <summary>
        /// The id is a nullable long, so values above int.MaxValue fit.
        /// </summary>
        [JsonProperty(PropertyName = "webhookLogId")]
        public long? WebhookLogId { get; set; }

        [JsonProperty(PropertyName = "requestTimestamp")]
        public DateTime? RequestTimestamp { get; set; }

        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }
    }
}
