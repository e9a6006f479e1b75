/*
 * Carries two nullable integers, Success and Failure, and a KickoutStream string, each mapped to
 * the camel-case JSON property of the same name. There is no Validate, so any of them may be null.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillPaymentDetailsFileResponse
    {
        public BillPaymentDetailsFileResponse()
        {
        }

        public BillPaymentDetailsFileResponse(int? success = default(int?), int? failure = default(int?), string kickoutStream = default(string))
        {
            Success = success;
            Failure = failure;
            KickoutStream = kickoutStream;
        }

        [JsonProperty(PropertyName = "success")]
        public int? Success { get; set; }

        [JsonProperty(PropertyName = "failure")]
        public int? Failure { get; set; }

        [JsonProperty(PropertyName = "kickoutStream")]
        public string KickoutStream { get; set; }
    }
}
