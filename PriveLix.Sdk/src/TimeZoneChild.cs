namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class TimeZoneChild
    {
        /// <summary>
        /// Initializes a new instance of the TimeZoneChild class.
        /// </summary>
        public TimeZoneChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TimeZoneChild class.
        /// </summary>
        public TimeZoneChild(int? timeZoneId = default(int?), string timeZoneCode = default(string), string timeZoneInfo = default(string))
        {
            TimeZoneId = timeZoneId;
            TimeZoneCode = timeZoneCode;
            TimeZoneInfo = timeZoneInfo;
            // CustomInit runs after the three fields are set, so it can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// This type carries only the id, code and info. The offset and daylight-savings flag exist
        /// only on TimeZoneResponse.
        /// </summary>
        [JsonProperty(PropertyName = "timeZoneId")]
        public int? TimeZoneId { get; set; }

        [JsonProperty(PropertyName = "timeZoneCode")]
        public string TimeZoneCode { get; set; }

        [JsonProperty(PropertyName = "timeZoneInfo")]
        public string TimeZoneInfo { get; set; }
    }
}
