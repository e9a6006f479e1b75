/*
 * Identity of one place within a place group digest: its id, code, info text, a display string,
 * and whether it is included in charts. The same five members, with the same JSON keys, also
 * appear on each digest ranking row type.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupDigestChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupDigestChild class.
        /// </summary>
        public PlaceGroupDigestChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupDigestChild class.
        /// </summary>
        public PlaceGroupDigestChild(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), string placeDisplay = default(string), bool? includeInCharts = default(bool?))
        {
            // Each argument is copied as given, and none is required.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceDisplay = placeDisplay;
            IncludeInCharts = includeInCharts;
        }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeDisplay")]
        public string PlaceDisplay { get; set; }

        /// <summary>
        /// IncludeInCharts is bool?, so null (key missing) stays distinct from an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }

    }
}
