/*
 * Response body for a place group's benchmark ranking. It holds summary cost, use and value
 * statistics over the group, the per-place rows in Results, the group's identity, unit labels and
 * an Updated timestamp. Its members match PlaceGroupDigestAreaRankingResponse except that it has
 * no area statistics and no highSavingsOpportunity, and its Results holds
 * PlaceGroupDigestBenchmarkRankingChild rows. Newtonsoft fills it through the parameterless
 * constructor and the setters, and the summary values are stored as received, with nothing tying
 * them to the rows.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class PlaceGroupDigestBenchmarkRankingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestBenchmarkRankingResponse class.
        /// </summary>
        public PlaceGroupDigestBenchmarkRankingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestBenchmarkRankingResponse class.
        /// </summary>
        public PlaceGroupDigestBenchmarkRankingResponse(double? highCost = default(double?), double? lowCost = default(double?), double? averageCost = default(double?), double? medianCost = default(double?), double? highUse = default(double?), double? lowUse = default(double?), double? averageUse = default(double?), double? medianUse = default(double?), double? highValue = default(double?), double? lowValue = default(double?), double? medianValue = default(double?), IList<PlaceGroupDigestBenchmarkRankingChild> results = default(IList<PlaceGroupDigestBenchmarkRankingChild>), int? placeGroupId = default(int?), string placeGroupCode = default(string), string placeGroupInfo = default(string), string placeGroupDisplay = default(string), string benchmarkUnit = default(string), string benchmarkFactorUnit = default(string), string benchmarkValueUnit = default(string), UnitChild useUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.DateTime? updated = default(System.DateTime?))
        {
            // Each argument is assigned directly with no validation, so a caller who passes only
            // results and placeGroupId gets every statistic as null.
            HighCost = highCost;
            LowCost = lowCost;
            AverageCost = averageCost;
            MedianCost = medianCost;
            HighUse = highUse;
            LowUse = lowUse;
            AverageUse = averageUse;
            MedianUse = medianUse;
            HighValue = highValue;
            LowValue = lowValue;
            MedianValue = medianValue;
            // The list reference is stored rather than copied, so the caller and this object share
            // one list.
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
        /// Nullable doubles let a statistic be absent, so code that formats these values should
        /// test HasValue instead of assuming a 0 default.
        /// </summary>
        [JsonProperty(PropertyName = "highCost")]
        public double? HighCost { get; set; }

        [JsonProperty(PropertyName = "lowCost")]
        public double? LowCost { get; set; }

        [JsonProperty(PropertyName = "averageCost")]
        public double? AverageCost { get; set; }

        [JsonProperty(PropertyName = "medianCost")]
        public double? MedianCost { get; set; }

        [JsonProperty(PropertyName = "highUse")]
        public double? HighUse { get; set; }

        [JsonProperty(PropertyName = "lowUse")]
        public double? LowUse { get; set; }

        [JsonProperty(PropertyName = "averageUse")]
        public double? AverageUse { get; set; }

        [JsonProperty(PropertyName = "medianUse")]
        public double? MedianUse { get; set; }

        /// <summary>
        /// Value statistics come only as high, low and median; this class has no property for an
        /// average value.
        /// </summary>
        [JsonProperty(PropertyName = "highValue")]
        public double? HighValue { get; set; }

        [JsonProperty(PropertyName = "lowValue")]
        public double? LowValue { get; set; }

        [JsonProperty(PropertyName = "medianValue")]
        public double? MedianValue { get; set; }

        /// <summary>
        /// Filled from the "results" JSON array; it stays null when the key is absent, and an empty
        /// array gives an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceGroupDigestBenchmarkRankingChild> Results { get; set; }

        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCode")]
        public string PlaceGroupCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo { get; set; }

        [JsonProperty(PropertyName = "placeGroupDisplay")]
        public string PlaceGroupDisplay { get; set; }

        /// <summary>
        /// BenchmarkUnit, BenchmarkFactorUnit and BenchmarkValueUnit are free-text strings with no
        /// check on their contents, unlike UseUnit and CostUnit, which are UnitChild objects.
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
        /// Nullable, so a missing timestamp reads as null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

    }
}
