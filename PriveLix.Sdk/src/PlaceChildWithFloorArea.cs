/*
 * Holds the same four place fields as PlaceChild plus a CurrentFloorArea object. It does not
 * derive from PlaceChild, so code that takes a PlaceChild cannot be given one of these.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceChildWithFloorArea
    {
        /// <summary>
        /// Initializes a new instance of the PlaceChildWithFloorArea class.
        /// </summary>
        public PlaceChildWithFloorArea()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceChildWithFloorArea class.
        /// </summary>
        public PlaceChildWithFloorArea(BillSplitPlaceSizeChild currentFloorArea = default(BillSplitPlaceSizeChild), int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), PlaceTypeResponse placeType = default(PlaceTypeResponse))
        {
            // The constructor puts currentFloorArea first, ahead of the four fields it shares with
            // PlaceChild. Positional arguments copied from a PlaceChild call would land one slot
            // off.
            CurrentFloorArea = currentFloorArea;
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceType = placeType;
        }

        /// <summary>
        /// CurrentFloorArea is a nested BillSplitPlaceSizeChild reference. It stays null when it is
        /// not supplied and is never checked here.
        /// </summary>
        [JsonProperty(PropertyName = "currentFloorArea")]
        public BillSplitPlaceSizeChild CurrentFloorArea { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType { get; set; }

    }
}
