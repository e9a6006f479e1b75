/*
 * One row of a place group's weather ranking: a place's BaseValue and SlopeValue plus the place's
 * id, code, info, display text and chart flag. Rows arrive as elements of
 * PlaceGroupDigestWeatherRankingResponse.Results and are deserialized by Newtonsoft from the keys
 * in the attributes.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupDigestWeatherRankingChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestWeatherRankingChild class.
        /// </summary>
        public PlaceGroupDigestWeatherRankingChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestWeatherRankingChild class.
        /// </summary>
        public PlaceGroupDigestWeatherRankingChild(double? baseValue = default(double?), double? slopeValue = default(double?), int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), string placeDisplay = default(string), bool? includeInCharts = default(bool?))
        {
            // Plain copy with no checks; unlike the area and benchmark rows, this type has no
            // cost, use, value or incompleteData members.
            BaseValue = baseValue;
            SlopeValue = slopeValue;
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceDisplay = placeDisplay;
            IncludeInCharts = includeInCharts;
        }

        /// <summary>
        /// Both figures are double?, so a place missing one reads as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "baseValue")]
        public double? BaseValue { get; set; }

        [JsonProperty(PropertyName = "slopeValue")]
        public double? SlopeValue { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeDisplay")]
        public string PlaceDisplay { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }

    }
}
