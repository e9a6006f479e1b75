/*
 * Holds one route's details as read from or written to JSON through Newtonsoft.Json: the route id,
 * info and code, a meter count and a list of meters. Both constructors assign the fields first and
 * call CustomInit last, so any partial code sees the final values. There is no Validate method
 * here, so nothing checks lengths or nulls on this type.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class RouteDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the RouteDetailsResponse class.
        /// </summary>
        public RouteDetailsResponse()
        {
            // Leaves every property null, which is the state Newtonsoft.Json starts from before it
            // fills in whatever fields the JSON contains.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RouteDetailsResponse class.
        /// </summary>
        public RouteDetailsResponse(System.Collections.Generic.IList<MeterChildIncludePlaceAndSerialNumber> meters = default(System.Collections.Generic.IList<MeterChildIncludePlaceAndSerialNumber>), int? numberOfMeters = default(int?), int? routeId = default(int?), string routeInfo = default(string), string routeCode = default(string))
        {
            // The list reference is stored as given and not copied, so changes the caller makes to
            // it later show through this object.
            Meters = meters;
            // NumberOfMeters is set on its own; nothing in this class derives it from Meters, so a
            // hand-built object can hold a count that differs from Meters.Count.
            NumberOfMeters = numberOfMeters;
            RouteId = routeId;
            RouteInfo = routeInfo;
            RouteCode = routeCode;
            // Runs after every assignment so custom defaults can see, and override, the values
            // passed in.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// A missing or null "meters" field leaves Meters null, so check it before enumerating.
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public System.Collections.Generic.IList<MeterChildIncludePlaceAndSerialNumber> Meters { get; set; }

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
