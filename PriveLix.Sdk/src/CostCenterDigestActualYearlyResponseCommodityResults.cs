namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Yearly totals of a cost center for one commodity.
    /// </summary>
    public partial class CostCenterDigestActualYearlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public CostCenterDigestActualYearlyResponseCommodityResults()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CostCenterDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public CostCenterDigestActualYearlyResponseCommodityResults(string year = default(string), double? totalCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            Year = year;
            TotalCost = totalCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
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

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }
    }
}
