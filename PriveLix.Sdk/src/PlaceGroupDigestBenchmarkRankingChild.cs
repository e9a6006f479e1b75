/*
 * One row of a place group's benchmark ranking: a place's cost, use and value, an incomplete-data
 * flag, and the place's identity and chart flag. Rows arrive in
 * PlaceGroupDigestBenchmarkRankingResponse.Results. It has the same members and JSON keys as
 * PlaceGroupDigestAreaRankingChild except area and savingsOpportunity, so code that handles both
 * row types must not expect those two here.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupDigestBenchmarkRankingChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestBenchmarkRankingChild class.
        /// </summary>
        public PlaceGroupDigestBenchmarkRankingChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestBenchmarkRankingChild class.
        /// </summary>
        public PlaceGroupDigestBenchmarkRankingChild(double? cost = default(double?), double? use = default(double?), double? value = default(double?), bool? incompleteData = default(bool?), int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), string placeDisplay = default(string), bool? includeInCharts = default(bool?))
        {
            // Field-by-field copy with no checks; any omitted argument leaves its property null.
            Cost = cost;
            Use = use;
            Value = value;
            IncompleteData = incompleteData;
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceDisplay = placeDisplay;
            IncludeInCharts = includeInCharts;
        }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "use")]
        public double? Use { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        /// <summary>
        /// A null IncompleteData is distinct from false: the JSON may omit the key, and bool? keeps
        /// that difference visible.
        /// </summary>
        [JsonProperty(PropertyName = "incompleteData")]
        public bool? IncompleteData { get; set; }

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
