/*
 * Response body for a place group's weather ranking. It holds the high, low, average and median
 * weather load and non-weather load across the group, the per-place rows in Results, the group's
 * identity, unit labels and an Updated timestamp. It shares the identity, unit and Updated members
 * and keys with the area and benchmark responses but has no cost, use or value statistics.
 * Newtonsoft fills it through the parameterless constructor and the setters, and because the class
 * derives nothing, the summary loads are kept exactly as received and are not recomputed from the
 * rows.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class PlaceGroupDigestWeatherRankingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestWeatherRankingResponse class.
        /// </summary>
        public PlaceGroupDigestWeatherRankingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestWeatherRankingResponse class.
        /// </summary>
        public PlaceGroupDigestWeatherRankingResponse(double? highWeatherLoad = default(double?), double? lowWeatherLoad = default(double?), double? averageWeatherLoad = default(double?), double? medianWeatherLoad = default(double?), double? highNonWeatherLoad = default(double?), double? lowNonWeatherLoad = default(double?), double? averageNonWeatherLoad = default(double?), double? medianNonWeatherLoad = default(double?), IList<PlaceGroupDigestWeatherRankingChild> results = default(IList<PlaceGroupDigestWeatherRankingChild>), int? placeGroupId = default(int?), string placeGroupCode = default(string), string placeGroupInfo = default(string), string placeGroupDisplay = default(string), string benchmarkUnit = default(string), string benchmarkFactorUnit = default(string), string benchmarkValueUnit = default(string), UnitChild useUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.DateTime? updated = default(System.DateTime?))
        {
            // Arguments are assigned with no validation, and any omitted one, results included,
            // leaves its property null.
            HighWeatherLoad = highWeatherLoad;
            LowWeatherLoad = lowWeatherLoad;
            AverageWeatherLoad = averageWeatherLoad;
            MedianWeatherLoad = medianWeatherLoad;
            HighNonWeatherLoad = highNonWeatherLoad;
            LowNonWeatherLoad = lowNonWeatherLoad;
            AverageNonWeatherLoad = averageNonWeatherLoad;
            MedianNonWeatherLoad = medianNonWeatherLoad;
            Results = results;
            PlaceGroupId = placeGroupId;
            PlaceGroupCode = placeGroupCode;
            PlaceGroupInfo = placeGroupInfo;
            PlaceGroupDisplay = placeGroupDisplay;
            BenchmarkUnit = benchmarkUnit;
            BenchmarkFactorUnit = benchmarkFactorUnit;
            BenchmarkValueUnit = benchmarkValueUnit;
            UseUnit = useUnit;
            CostUnit = costUnit;
            Updated = updated;
        }

        /// <summary>
        /// The weather and non-weather summaries are separate nullable figures, and nothing in this
        /// class requires them to add up to any total.
        /// </summary>
        [JsonProperty(PropertyName = "highWeatherLoad")]
        public double? HighWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "lowWeatherLoad")]
        public double? LowWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "averageWeatherLoad")]
        public double? AverageWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "medianWeatherLoad")]
        public double? MedianWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "highNonWeatherLoad")]
        public double? HighNonWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "lowNonWeatherLoad")]
        public double? LowNonWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "averageNonWeatherLoad")]
        public double? AverageNonWeatherLoad { get; set; }

        [JsonProperty(PropertyName = "medianNonWeatherLoad")]
        public double? MedianNonWeatherLoad { get; set; }

        /// <summary>
        /// Filled from the "results" JSON array; the stored reference is the one given, or null
        /// when the key is absent, so check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceGroupDigestWeatherRankingChild> Results { get; set; }

        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCode")]
        public string PlaceGroupCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo { get; set; }

        [JsonProperty(PropertyName = "placeGroupDisplay")]
        public string PlaceGroupDisplay { get; set; }

        /// <summary>
        /// The benchmark unit names are plain strings, while UseUnit and CostUnit below are nested
        /// UnitChild objects.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkUnit")]
        public string BenchmarkUnit { get; set; }

        [JsonProperty(PropertyName = "benchmarkFactorUnit")]
        public string BenchmarkFactorUnit { get; set; }

        [JsonProperty(PropertyName = "benchmarkValueUnit")]
        public string BenchmarkValueUnit { get; set; }

        [JsonProperty(PropertyName = "useUnit")]
        public UnitChild UseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Reads as null when the JSON has no updated value.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

    }
}
