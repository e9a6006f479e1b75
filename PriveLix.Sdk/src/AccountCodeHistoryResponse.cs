/*
 * Holds an account's current code and info returned as JSON, with its past code in a nested
 * AccountCodeHistoryChild. Every property is nullable and there is no Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountCodeHistoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryResponse
        /// class.
        /// </summary>
        public AccountCodeHistoryResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryResponse
        /// class.
        /// </summary>
        public AccountCodeHistoryResponse(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), AccountCodeHistoryChild accountCodeHistory = default(AccountCodeHistoryChild))
        {
            // All four parameters are optional and default to null.
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            // This is a single history object, not a list, so only one previous code and end date
            // can be carried.
            AccountCodeHistory = accountCodeHistory;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// This stays null unless it is set.
        /// </summary>
        [JsonProperty(PropertyName = "accountCodeHistory")]
        public AccountCodeHistoryChild AccountCodeHistory { get; set; }

    }
}
