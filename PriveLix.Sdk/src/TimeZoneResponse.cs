namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class TimeZoneResponse
    {
        /// <summary>
        /// Initializes a new instance of the TimeZoneResponse class.
        /// </summary>
        public TimeZoneResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TimeZoneResponse class.
        /// </summary>
        public TimeZoneResponse(int? timeZoneId = default(int?), string timeZoneCode = default(string), string timeZoneInfo = default(string), double? gmtOffset = default(double?), bool? daylightSavingsObserved = default(bool?))
        {
            TimeZoneId = timeZoneId;
            TimeZoneCode = timeZoneCode;
            TimeZoneInfo = timeZoneInfo;
            GmtOffset = gmtOffset;
            DaylightSavingsObserved = daylightSavingsObserved;
            // CustomInit runs last and can override any argument.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "timeZoneId")]
        public int? TimeZoneId { get; set; }

        [JsonProperty(PropertyName = "timeZoneCode")]
        public string TimeZoneCode { get; set; }

        [JsonProperty(PropertyName = "timeZoneInfo")]
        public string TimeZoneInfo { get; set; }

        /// <summary>
        /// Nullable double, so null means the offset was absent, not zero. A zero offset is a real
        /// value.
        /// </summary>
        [JsonProperty(PropertyName = "gmtOffset")]
        public double? GmtOffset { get; set; }

        /// <summary>
        /// Null means the payload omitted the flag, which is not the same as false.
        /// </summary>
        [JsonProperty(PropertyName = "daylightSavingsObserved")]
        public bool? DaylightSavingsObserved { get; set; }
    }
}
