/*
 * One row of a place group's area ranking: a place's cost, use, value, area and savings
 * opportunity, an incomplete-data flag, and the place's identity and chart flag. Rows appear as
 * elements of PlaceGroupDigestAreaRankingResponse.Results, which Newtonsoft fills from the
 * "results" JSON array. Every member is nullable, so a row may carry some figures and lack others.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupDigestAreaRankingChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupDigestAreaRankingChild
        /// class.
        /// </summary>
        public PlaceGroupDigestAreaRankingChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupDigestAreaRankingChild
        /// class.
        /// </summary>
        public PlaceGroupDigestAreaRankingChild(double? cost = default(double?), double? use = default(double?), double? value = default(double?), int? area = default(int?), double? savingsOpportunity = default(double?), bool? incompleteData = default(bool?), int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), string placeDisplay = default(string), bool? includeInCharts = default(bool?))
        {
            // Plain field-by-field copy that checks no arguments, so any numbers are stored
            // exactly as given.
            Cost = cost;
            Use = use;
            Value = value;
            Area = area;
            SavingsOpportunity = savingsOpportunity;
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
        /// Area is int? here, while the response's TotalArea, HighArea, LowArea and MedianArea are
        /// double?, so adding row areas into a total needs a conversion.
        /// </summary>
        [JsonProperty(PropertyName = "area")]
        public int? Area { get; set; }

        [JsonProperty(PropertyName = "savingsOpportunity")]
        public double? SavingsOpportunity { get; set; }

        /// <summary>
        /// IncompleteData is a separate flag from the numeric fields; a null figure and a true flag
        /// are distinct signals, and this class does not tie one to the other.
        /// </summary>
        [JsonProperty(PropertyName = "incompleteData")]
        public bool? IncompleteData { get; set; }

        /// <summary>
        /// PlaceId, PlaceCode, PlaceInfo, PlaceDisplay and IncludeInCharts match the five members
        /// of PlaceGroupDigestChild and use the same JSON keys.
        /// </summary>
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
