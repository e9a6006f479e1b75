namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponse class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsYearlyResponse class.
        /// </summary>
        public PlaceDigestSavingsYearlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), double? allTimeBATCCGlobalUse = default(double?), double? allTimeGlobalUse = default(double?), double? allTimeSavingsGlobalUse = default(double?), double? allTimeBATCCTotalCost = default(double?), double? allTimeTotalCost = default(double?), double? allTimeSavingsTotalCost = default(double?), IList<PlaceDigestSavingsYearlyResponseResults> results = default(IList<PlaceDigestSavingsYearlyResponseResults>), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<PlaceDigestSavingsYearlyResponseCommodityData> commodities = default(IList<PlaceDigestSavingsYearlyResponseCommodityData>))
        {
            // Each All-time group is a triple: a BATCC value, an actual value and a savings value.
            // This model never checks that they are consistent with one another.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            // For example, with AllTimeBATCCTotalCost of 1200 and AllTimeTotalCost of 1000, a
            // consistent AllTimeSavingsTotalCost would be 200. That relation is not enforced here,
            // so rely on the value the service supplies.
            AllTimeBATCCGlobalUse = allTimeBATCCGlobalUse;
            AllTimeGlobalUse = allTimeGlobalUse;
            AllTimeSavingsGlobalUse = allTimeSavingsGlobalUse;
            AllTimeBATCCTotalCost = allTimeBATCCTotalCost;
            AllTimeTotalCost = allTimeTotalCost;
            AllTimeSavingsTotalCost = allTimeSavingsTotalCost;
            // Results and Commodities may each be null. Order follows the payload, and no
            // deduplication by year is done.
            Results = results;
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            Commodities = commodities;
        }

        /// <summary>
        /// Gets or sets placeCode
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets placeInfo
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Gets or sets placeId
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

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
        /// Gets or sets results
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestSavingsYearlyResponseResults> Results { get; set; }

        /// <summary>
        /// Gets or sets updated
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Gets or sets globalUseUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        /// <summary>
        /// Gets or sets costUnit
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets commodities
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestSavingsYearlyResponseCommodityData> Commodities { get; set; }

    }
}
