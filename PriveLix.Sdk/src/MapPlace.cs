namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A place shown on a map widget.
    /// </summary>
    public partial class MapPlace
    {
        /// <summary>
        /// Initializes a new instance of the MapPlace class.
        /// </summary>
        public MapPlace()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MapPlace class.
        /// </summary>
        public MapPlace(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), double? latitude = default(double?), double? longitude = default(double?), double? value = default(double?))
        {
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            Latitude = latitude;
            Longitude = longitude;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "latitude")]
        public double? Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double? Longitude { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }
    }
}
