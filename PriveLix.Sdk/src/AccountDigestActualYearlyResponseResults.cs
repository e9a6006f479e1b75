namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountDigestActualYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseResults class.
        /// </summary>
        public AccountDigestActualYearlyResponseResults()
        {
            // CustomInit runs last, after any values are assigned.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseResults class.
        /// </summary>
        public AccountDigestActualYearlyResponseResults(string year = null, double? totalCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            // Account-wide yearly row with no commodity use fields; Year is a string, so "2020"
            // sorts as text.
            Year = year;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
