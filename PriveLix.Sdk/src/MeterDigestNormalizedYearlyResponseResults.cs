/*
 * One normalized yearly row: a year string with native use, native demand and common use, and no
 * costs. Json.NET fills it through the parameterless constructor, and any missing key leaves its
 * property null.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestNormalizedYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedYearlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestNormalizedYearlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedYearlyResponseResults
        /// class.
        /// </summary>
        public MeterDigestNormalizedYearlyResponseResults(string year = default(string), double? nativeUse = default(double?), double? nativeDemand = default(double?), double? commonUse = default(double?))
        {
            // The three doubles share a type, so positional arguments in the wrong order compile
            // silently, and named arguments avoid that.
            Year = year;
            NativeUse = nativeUse;
            NativeDemand = nativeDemand;
            CommonUse = commonUse;
        }

        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        /// <summary>
        /// NativeDemand is one value per year, with no actual and billed split as in the monthly
        /// rows.
        /// </summary>
        [JsonProperty(PropertyName = "nativeDemand")]
        public double? NativeDemand { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

    }
}
