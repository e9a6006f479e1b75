namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsMonthlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseCommodityData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults> results = default(IList<PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults>))
        {
            // Nothing is validated here. CommodityId may be null, and each cost value should be
            // read with CostUnit while each common-use value is read with CommonUseUnit.
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            // Results may be null or empty, and this model imposes no ordering on the periods it
            // holds.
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
        /// Gets or sets commonUseUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        /// <summary>
        /// Gets or sets costUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets results
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestSavingsMonthlyResponseCommodityDataCommodityResults> Results { get; set; }

    }
}
