/*
 * Holds one commodity's part of a monthly actuals digest as it travels to or from JSON: a code, an
 * info text, an id, two UnitChild unit descriptors and a list of per-period rows of type
 * AccountDigestActualMonthlyResponseCommodityResults. Json.NET matches each JSON key named in a
 * JsonProperty attribute to the property below that attribute. Every property is a reference or
 * nullable type, so a property stays null when its key is absent.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountDigestActualMonthlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseCommodityData class.
        /// </summary>
        public AccountDigestActualMonthlyResponseCommodityData()
        {
            // Json.NET uses this public parameterless constructor when it reads JSON and then
            // assigns properties through their setters, so CustomInit runs before any deserialized
            // value is stored.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualMonthlyResponseCommodityData class.
        /// </summary>
        public AccountDigestActualMonthlyResponseCommodityData(string commodityCode = null, string commodityInfo = null, int? commodityId = default(int?), UnitChild commonUseUnit = null, UnitChild costUnit = null, IList<AccountDigestActualMonthlyResponseCommodityResults> results = null)
        {
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            Results = results;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Results keeps the list reference it is given. An absent key leaves it null rather than
        /// empty, so callers must check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<AccountDigestActualMonthlyResponseCommodityResults> Results { get; set; }

    }
}
