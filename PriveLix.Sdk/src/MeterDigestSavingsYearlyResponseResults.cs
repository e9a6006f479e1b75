/*
 * Represents one yearly row of the savings digest, the element type of
 * MeterDigestSavingsYearlyResponse.Results. It holds a Year label and nine nullable figures: total
 * cost, native use and common use, each in batcc, actual and savings form. Newtonsoft.Json fills
 * the properties through their JsonProperty keys, and nothing is computed or validated.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterDigestSavingsYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestSavingsYearlyResponseResults class.
        /// </summary>
        public MeterDigestSavingsYearlyResponseResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestSavingsYearlyResponseResults class.
        /// </summary>
        public MeterDigestSavingsYearlyResponseResults(string year = default(string), double? batccTotalCost = default(double?), double? totalCost = default(double?), double? savingsTotalCost = default(double?), double? batccNativeUse = default(double?), double? nativeUse = default(double?), double? savingsNativeUse = default(double?), double? batccCommonUse = default(double?), double? commonUse = default(double?), double? savingsCommonUse = default(double?))
        {
            Year = year;
            // Ten parameters, nine of them double?, so a positional call with two figures swapped
            // still compiles; named arguments keep each value in its place.
            BatccTotalCost = batccTotalCost;
            TotalCost = totalCost;
            SavingsTotalCost = savingsTotalCost;
            BatccNativeUse = batccNativeUse;
            NativeUse = nativeUse;
            SavingsNativeUse = savingsNativeUse;
            BatccCommonUse = batccCommonUse;
            CommonUse = commonUse;
            SavingsCommonUse = savingsCommonUse;
        }

        /// <summary>
        /// Year is a string, unlike the int year fields of the monthly row, so sorting or comparing
        /// years numerically needs an explicit parse that can fail on non-numeric text.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Unlike the monthly row, this row carries batcc and actual total cost next to the savings
        /// figure, and all three are nullable and independent.
        /// </summary>
        [JsonProperty(PropertyName = "batccTotalCost")]
        public double? BatccTotalCost { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "savingsTotalCost")]
        public double? SavingsTotalCost { get; set; }

        [JsonProperty(PropertyName = "batccNativeUse")]
        public double? BatccNativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "savingsNativeUse")]
        public double? SavingsNativeUse { get; set; }

        [JsonProperty(PropertyName = "batccCommonUse")]
        public double? BatccCommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "savingsCommonUse")]
        public double? SavingsCommonUse { get; set; }

    }
}
