/*
 * Holds an account's monthly digest as returned in JSON. It carries the account's code, info and
 * id, an update time, two unit objects, a list of per-commodity data and a list of results. Each
 * property maps to a camelCase key, every property is nullable and nothing is validated, so absent
 * keys leave null lists rather than empty ones.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountDigestActualMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountDigestActualMonthlyResponse
        /// class.
        /// </summary>
        public AccountDigestActualMonthlyResponse()
        {
            // The lists start null here, so callers must check Commodities and Results before
            // iterating.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountDigestActualMonthlyResponse
        /// class.
        /// </summary>
        public AccountDigestActualMonthlyResponse(string accountCode = default(string), string accountInfo = default(string), int? accountId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<AccountDigestActualMonthlyResponseCommodityData> commodities = default(IList<AccountDigestActualMonthlyResponseCommodityData>), IList<AccountDigestActualMonthlyResponseResults> results = default(IList<AccountDigestActualMonthlyResponseResults>))
        {
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            AccountId = accountId;
            Updated = updated;
            // GlobalUseUnit and CostUnit are two separate UnitChild objects, and either may be
            // null or differ from the other.
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            Commodities = commodities;
            Results = results;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// This is a nullable DateTime and is null when no update time is given.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "commodities")]
        public IList<AccountDigestActualMonthlyResponseCommodityData> Commodities { get; set; }

        /// <summary>
        /// Results and Commodities are independent lists; nothing here ties their lengths or orders
        /// together.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<AccountDigestActualMonthlyResponseResults> Results { get; set; }

    }
}
