namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsYearlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseCommodityData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), double? allTimeBATCCCommonUse = default(double?), double? allTimeCommonUse = default(double?), double? allTimeSavingsCommonUse = default(double?), double? allTimeBATCCGlobalUse = default(double?), double? allTimeGlobalUse = default(double?), double? allTimeSavingsGlobalUse = default(double?), double? allTimeBATCCTotalCost = default(double?), double? allTimeTotalCost = default(double?), double? allTimeSavingsTotalCost = default(double?), UnitChild costUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), IList<PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults> results = default(IList<PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults>))
        {
            // The three All-time triples cover common use, global use and cost. Common-use values
            // are read with CommonUseUnit, and global-use values with the parent response's
            // GlobalUseUnit.
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            // The BATCC, actual and savings values are stored independently, and null in any one
            // of them does not imply null in the others.
            AllTimeBATCCCommonUse = allTimeBATCCCommonUse;
            AllTimeCommonUse = allTimeCommonUse;
            AllTimeSavingsCommonUse = allTimeSavingsCommonUse;
            AllTimeBATCCGlobalUse = allTimeBATCCGlobalUse;
            AllTimeGlobalUse = allTimeGlobalUse;
            AllTimeSavingsGlobalUse = allTimeSavingsGlobalUse;
            AllTimeBATCCTotalCost = allTimeBATCCTotalCost;
            AllTimeTotalCost = allTimeTotalCost;
            AllTimeSavingsTotalCost = allTimeSavingsTotalCost;
            // CostUnit and CommonUseUnit are assigned before Results purely as listed. No member
            // depends on another, so the order of assignment has no effect.
            CostUnit = costUnit;
            CommonUseUnit = commonUseUnit;
            Results = results;
        }

        /// <summary>
        /// Gets or sets commodityCode
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        /// <summary>
        /// Gets or sets commodityInfo
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        /// <summary>
        /// Gets or sets commodityId
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// Gets or sets allTimeBATCCCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeBATCCCommonUse")]
        public double? AllTimeBATCCCommonUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeCommonUse")]
        public double? AllTimeCommonUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeSavingsCommonUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeSavingsCommonUse")]
        public double? AllTimeSavingsCommonUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeBATCCGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeBATCCGlobalUse")]
        public double? AllTimeBATCCGlobalUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeGlobalUse")]
        public double? AllTimeGlobalUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeSavingsGlobalUse
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeSavingsGlobalUse")]
        public double? AllTimeSavingsGlobalUse { get; set; }

        /// <summary>
        /// Gets or sets allTimeBATCCTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeBATCCTotalCost")]
        public double? AllTimeBATCCTotalCost { get; set; }

        /// <summary>
        /// Gets or sets allTimeTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeTotalCost")]
        public double? AllTimeTotalCost { get; set; }

        /// <summary>
        /// Gets or sets allTimeSavingsTotalCost
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "allTimeSavingsTotalCost")]
        public double? AllTimeSavingsTotalCost { get; set; }

        /// <summary>
        /// Gets or sets costUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets commonUseUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        /// <summary>
        /// Gets or sets results
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestSavingsYearlyResponseCommodityDataCommodityResults> Results { get; set; }

    }
}
