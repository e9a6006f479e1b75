namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class RouteMeterChannelLatestReadingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// RouteMeterChannelLatestReadingResponse class.
        /// </summary>
        public RouteMeterChannelLatestReadingResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// RouteMeterChannelLatestReadingResponse class.
        /// </summary>
        public RouteMeterChannelLatestReadingResponse(System.Collections.Generic.IList<MeterChildIncludePlaceChannelLatestReading> meters = default(System.Collections.Generic.IList<MeterChildIncludePlaceChannelLatestReading>), int? routeId = default(int?), string routeInfo = default(string), string routeCode = default(string))
        {
            // Each meter entry carries its latest channel reading; the list may be null when the
            // payload omits it.
            Meters = meters;
            RouteId = routeId;
            RouteInfo = routeInfo;
            RouteCode = routeCode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meters")]
        public System.Collections.Generic.IList<MeterChildIncludePlaceChannelLatestReading> Meters { get; set; }

        /// <summary>
        /// The route identity fields have the same shape as in RouteChild, but there is no shared
        /// base type.
        /// </summary>
        [JsonProperty(PropertyName = "routeId")]
        public int? RouteId { get; set; }

        [JsonProperty(PropertyName = "routeInfo")]
        public string RouteInfo { get; set; }

        [JsonProperty(PropertyName = "routeCode")]
        public string RouteCode { get; set; }
    }
}
