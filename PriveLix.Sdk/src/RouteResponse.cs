namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class RouteResponse
    {
        /// <summary>
        /// Initializes a new instance of the RouteResponse class.
        /// </summary>
        public RouteResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RouteResponse class.
        /// </summary>
        public RouteResponse(int? numberOfMeters = default(int?), int? routeId = default(int?), string routeInfo = default(string), string routeCode = default(string))
        {
            // As in RouteDetailsResponse, NumberOfMeters is reported by the server and not derived
            // here.
            NumberOfMeters = numberOfMeters;
            RouteId = routeId;
            RouteInfo = routeInfo;
            RouteCode = routeCode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "numberOfMeters")]
        public int? NumberOfMeters { get; set; }

        [JsonProperty(PropertyName = "routeId")]
        public int? RouteId { get; set; }

        [JsonProperty(PropertyName = "routeInfo")]
        public string RouteInfo { get; set; }

        [JsonProperty(PropertyName = "routeCode")]
        public string RouteCode { get; set; }
    }
}
