namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Yearly totals of a cost center across commodities.
    /// </summary>
    public partial class CostCenterDigestActualYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterDigestActualYearlyResponseResults class.
        /// </summary>
        public CostCenterDigestActualYearlyResponseResults()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CostCenterDigestActualYearlyResponseResults class.
        /// </summary>
        public CostCenterDigestActualYearlyResponseResults(string year = default(string), double? totalCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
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
