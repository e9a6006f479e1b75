/*
 * Response body for a place group's area ranking. It holds group-wide summary statistics (high,
 * low, average and median cost and use; high, low and median value; total, high, low and median
 * area; highest savings opportunity), the per-place rows in Results, the group's identity, unit
 * labels and an Updated timestamp. Newtonsoft builds it through the parameterless constructor and
 * the setters, matching each camelCase key in the attributes, and the long constructor serves
 * callers who build one by hand. The class computes nothing, so the summary figures are kept as
 * received, are not checked against Results, and do not change when a row is edited.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class PlaceGroupDigestAreaRankingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestAreaRankingResponse class.
        /// </summary>
        public PlaceGroupDigestAreaRankingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceGroupDigestAreaRankingResponse class.
        /// </summary>
        public PlaceGroupDigestAreaRankingResponse(double? highCost = default(double?), double? lowCost = default(double?), double? averageCost = default(double?), double? medianCost = default(double?), double? highUse = default(double?), double? lowUse = default(double?), double? averageUse = default(double?), double? medianUse = default(double?), double? highValue = default(double?), double? lowValue = default(double?), double? medianValue = default(double?), double? totalArea = default(double?), double? highArea = default(double?), double? lowArea = default(double?), double? medianArea = default(double?), double? highSavingsOpportunity = default(double?), IList<PlaceGroupDigestAreaRankingChild> results = default(IList<PlaceGroupDigestAreaRankingChild>), int? placeGroupId = default(int?), string placeGroupCode = default(string), string placeGroupInfo = default(string), string placeGroupDisplay = default(string), string benchmarkUnit = default(string), string benchmarkFactorUnit = default(string), string benchmarkValueUnit = default(string), UnitChild useUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.DateTime? updated = default(System.DateTime?))
        {
            // Arguments are copied in declaration order with no validation, and any that are left
            // out stay null, Results included.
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
            TotalArea = totalArea;
            HighArea = highArea;
            LowArea = lowArea;
            MedianArea = medianArea;
            HighSavingsOpportunity = highSavingsOpportunity;
            // The caller's list reference is stored as given, so later changes to that list show
            // through this property.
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
        /// Every summary number is double?, so a figure the JSON omits or sets to null reads as
        /// null, not 0; treat null as absent rather than as zero when comparing.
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

        [JsonProperty(PropertyName = "highValue")]
        public double? HighValue { get; set; }

        [JsonProperty(PropertyName = "lowValue")]
        public double? LowValue { get; set; }

        [JsonProperty(PropertyName = "medianValue")]
        public double? MedianValue { get; set; }

        /// <summary>
        /// These area statistics are double? while each row's Area is int?, so comparing TotalArea
        /// with a sum of row areas mixes the two types.
        /// </summary>
        [JsonProperty(PropertyName = "totalArea")]
        public double? TotalArea { get; set; }

        [JsonProperty(PropertyName = "highArea")]
        public double? HighArea { get; set; }

        [JsonProperty(PropertyName = "lowArea")]
        public double? LowArea { get; set; }

        [JsonProperty(PropertyName = "medianArea")]
        public double? MedianArea { get; set; }

        [JsonProperty(PropertyName = "highSavingsOpportunity")]
        public double? HighSavingsOpportunity { get; set; }

        /// <summary>
        /// The "results" JSON array deserializes into this list of
        /// PlaceGroupDigestAreaRankingChild; when the key is absent the property stays null, so
        /// check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceGroupDigestAreaRankingChild> Results { get; set; }

        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCode")]
        public string PlaceGroupCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo { get; set; }

        [JsonProperty(PropertyName = "placeGroupDisplay")]
        public string PlaceGroupDisplay { get; set; }

        /// <summary>
        /// Units are split between plain strings (BenchmarkUnit, BenchmarkFactorUnit,
        /// BenchmarkValueUnit) and nested UnitChild objects (UseUnit, CostUnit); the string forms
        /// are stored as free text with no check on their contents.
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
        /// Updated is DateTime? and reads as null when the key is missing, rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

    }
}
