using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One year of equivalent CO2 emissions for a single greenhouse-gas type.
    /// </summary>
    public class MeterDigestGHGYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponseResults class.
        /// </summary>
        public MeterDigestGHGYearlyResponseResults() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponseResults class.
        /// </summary>
        public MeterDigestGHGYearlyResponseResults(string year = default(string), double? equivalentCO2Emissions = default(double?))
        {
            // Year is a string, so ordering by it compares text rather than numbers.
            Year = year;
            EquivalentCO2Emissions = equivalentCO2Emissions;
        }

        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// This value may be null, which means no figure was sent and is different from zero. Its
        /// unit is held on the top-level response.
        /// </summary>
        [JsonProperty(PropertyName = "equivalentCO2Emissions")]
        public double? EquivalentCO2Emissions { get; set; }

    }
}
