namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// needs summary
    /// </summary>
    public partial class PlaceDigestSavingsMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponse class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestSavingsMonthlyResponse class.
        /// </summary>
        public PlaceDigestSavingsMonthlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<PlaceDigestSavingsMonthlyResponseCommodityData> commodities = default(IList<PlaceDigestSavingsMonthlyResponseCommodityData>), IList<PlaceDigestSavingsMonthlyResponseResults> results = default(IList<PlaceDigestSavingsMonthlyResponseResults>))
        {
            // Every argument is optional and assigned unchanged, so a partially filled response is
            // valid and no member is checked for null.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            // Updated is a nullable DateTime parsed by Newtonsoft.Json; the shown code applies no
            // time zone conversion.
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            // The lists are stored by reference, so callers that change them after construction
            // also change this response. Either list may be null rather than empty.
            Commodities = commodities;
            Results = results;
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
        public IList<PlaceDigestSavingsMonthlyResponseCommodityData> Commodities { get; set; }

        /// <summary>
        /// Gets or sets results
        ///  
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestSavingsMonthlyResponseResults> Results { get; set; }

    }
}
