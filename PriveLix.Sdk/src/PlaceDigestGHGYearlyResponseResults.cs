/*
 * One yearly emission row: the Year label and its EquivalentCO2Emissions amount, both of them
 * nullable.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestGHGYearlyResponseResults
    {
        public PlaceDigestGHGYearlyResponseResults()
        {
            CustomInit();
        }

        public PlaceDigestGHGYearlyResponseResults(string year = default(string), double? equivalentCO2Emissions = default(double?))
        {
            Year = year;
            EquivalentCO2Emissions = equivalentCO2Emissions;
            CustomInit();
        }

        partial void CustomInit();

        /// <summary>
        /// Year is a string rather than int?, unlike the year fields of the monthly rows, so it
        /// cannot be compared as a number without parsing it first.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }
        [JsonProperty(PropertyName = "equivalentCO2Emissions")]
        public double? EquivalentCO2Emissions { get; set; }
    }
}
