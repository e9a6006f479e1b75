namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class RouteChild
    {
        /// <summary>
        /// Initializes a new instance of the RouteChild class.
        /// </summary>
        public RouteChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RouteChild class.
        /// </summary>
        public RouteChild(int? routeId = default(int?), string routeInfo = default(string), string routeCode = default(string))
        {
            // All three route fields are nullable, and this model has no Validate method to
            // enforce lengths.
            RouteId = routeId;
            RouteInfo = routeInfo;
            RouteCode = routeCode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "routeId")]
        public int? RouteId { get; set; }

        [JsonProperty(PropertyName = "routeInfo")]
        public string RouteInfo { get; set; }

        [JsonProperty(PropertyName = "routeCode")]
        public string RouteCode { get; set; }
    }
}
