/*
 * Summarizes one account tied to a cost center: its id, code and text, an active flag, three meter
 * flags, and its account type. It serves as a Newtonsoft.Json target, with each property bound to
 * the camel-case key in its attribute, and the constructor copies each optional value without
 * checks.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost center account child
    /// </summary>
    public partial class CostCenterAccountChild
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterAccountChild class.
        /// </summary>
        public CostCenterAccountChild() { }

        /// <summary>
        /// Initializes a new instance of the CostCenterAccountChild class.
        /// </summary>
        public CostCenterAccountChild(int? accountId = null, string accountCode = null, string accountInfo = null, bool? active = null, bool? hasCalculatedMeter = null, bool? hasSplitParentMeter = null, bool? hasSplitChildMeter = null, AccountTypeChild accountType = null)
        {
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            Active = active;
            HasCalculatedMeter = hasCalculatedMeter;
            HasSplitParentMeter = hasSplitParentMeter;
            HasSplitChildMeter = hasSplitChildMeter;
            AccountType = accountType;
        }

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// bool? keeps three states, so a missing active key reads as null, which is not the same
        /// as an inactive account.
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// The three meter flags are independent values; nothing here stops the split parent and
        /// split child flags from both being true.
        /// </summary>
        [JsonProperty(PropertyName = "hasCalculatedMeter")]
        public bool? HasCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "hasSplitParentMeter")]
        public bool? HasSplitParentMeter { get; set; }

        /// <summary>
        /// Like the other flags, this one stays null when the payload leaves it out.
        /// </summary>
        [JsonProperty(PropertyName = "hasSplitChildMeter")]
        public bool? HasSplitChildMeter { get; set; }

        /// <summary>
        /// AccountType is a nested object that is null when its key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public AccountTypeChild AccountType { get; set; }

    }
}
