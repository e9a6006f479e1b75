/*
 * Holds the details of one webhook log entry: the target URL, the request and response, a result
 * string, and the UserChild tied to the entry.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WebhookLogDetailsResponse
    {
        public WebhookLogDetailsResponse() { }

        public WebhookLogDetailsResponse(string url = null, string request = null, string response = null, string result = null, UserChild user = null)
        {
            Url = url;
            Request = request;
            Response = response;
            Result = result;
            User = user;
        }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        /// <summary>
        /// Request and Response are typed as string, so any structure inside them must be parsed
        /// separately.
        /// </summary>
        [JsonProperty(PropertyName = "request")]
        public string Request { get; set; }

        [JsonProperty(PropertyName = "response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }
    }
}
