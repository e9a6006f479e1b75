/*
 * Holds a short reference to a place, with its id, code and info strings and its place type
 * object, as read from or written to JSON. All four members are optional, and the constructor only
 * stores them.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceChild class.
        /// </summary>
        public PlaceChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceChild class.
        /// </summary>
        public PlaceChild(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), PlaceTypeResponse placeType = default(PlaceTypeResponse))
        {
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceType = placeType;
        }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// PlaceType is a nested PlaceTypeResponse. When its key is absent from the JSON, the
        /// reference stays null.
        /// </summary>
        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType { get; set; }

    }
}
