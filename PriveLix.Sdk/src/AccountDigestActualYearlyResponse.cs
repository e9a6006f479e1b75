/*
 * Top-level body of a yearly actuals digest for one account. It carries the account's code, info
 * and id, UnitChild descriptors for global use and for cost, an Updated timestamp, account-wide
 * yearly rows, and one AccountDigestActualYearlyResponseCommodityData entry per commodity, each
 * with its own yearly rows. Data flows from JSON into this object and down through the two lists.
 * None of the yearly digest types defines a Validate method, so values are kept as received.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountDigestActualYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountDigestActualYearlyResponse
        /// class.
        /// </summary>
        public AccountDigestActualYearlyResponse()
        {
            // Json.NET constructs the object through here and then fills properties by key.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountDigestActualYearlyResponse
        /// class.
        /// </summary>
        public AccountDigestActualYearlyResponse(string accountCode = null, string accountInfo = null, int? accountId = default(int?), UnitChild globalUseUnit = null, UnitChild costUnit = null, System.DateTime? updated = default(System.DateTime?), IList<AccountDigestActualYearlyResponseResults> results = null, IList<AccountDigestActualYearlyResponseCommodityData> commodities = null)
        {
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            AccountId = accountId;
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            // Updated is a nullable DateTime. Json.NET parses the JSON date string into it, and an
            // absent key leaves it null.
            Updated = updated;
            Results = results;
            Commodities = commodities;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Results and Commodities are independent lists, and nothing here checks that the
        /// commodity rows add up to the account rows.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<AccountDigestActualYearlyResponseResults> Results { get; set; }

        [JsonProperty(PropertyName = "commodities")]
        public IList<AccountDigestActualYearlyResponseCommodityData> Commodities { get; set; }

    }
}
