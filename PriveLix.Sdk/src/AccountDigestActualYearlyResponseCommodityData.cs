/*
 * Per-commodity section of the yearly actuals digest. It has the same shape as the monthly
 * commodity section, but its results are AccountDigestActualYearlyResponseCommodityResults rows,
 * which are keyed by a year string instead of period numbers. Each property maps to the JSON key
 * named in its attribute and is null when that key is missing.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountDigestActualYearlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseCommodityData class.
        /// </summary>
        public AccountDigestActualYearlyResponseCommodityData()
        {
            // Json.NET creates the instance here and then sets the property for each key that is
            // present.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseCommodityData class.
        /// </summary>
        public AccountDigestActualYearlyResponseCommodityData(string commodityCode = null, string commodityInfo = null, int? commodityId = default(int?), UnitChild commonUseUnit = null, UnitChild costUnit = null, IList<AccountDigestActualYearlyResponseCommodityResults> results = null)
        {
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            Results = results;
            // CustomInit runs after every argument is stored, so its assignments win.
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
        /// Results may be null or empty, so a commodity with no yearly rows can still be
        /// represented.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<AccountDigestActualYearlyResponseCommodityResults> Results { get; set; }

    }
}
