/*
 * Holds the same account shape as AccountChild plus an AccountType, and maps each property to a
 * camelCase JSON key. All nine properties are declared again here rather than taken from
 * AccountChild, so a field added to one type is not seen on the other.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountChildWithType
    {
        /// <summary>
        /// Initializes a new instance of the AccountChildWithType class.
        /// </summary>
        public AccountChildWithType()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountChildWithType class.
        /// </summary>
        public AccountChildWithType(AccountTypeChild accountType = default(AccountTypeChild), int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), VendorChild vendor = default(VendorChild), bool? active = default(bool?), bool? hasCalculatedMeter = default(bool?), bool? hasSplitParentMeter = default(bool?), bool? hasSplitChildMeter = default(bool?))
        {
            // AccountType is the first parameter, so positional calls written for AccountChild's
            // constructor do not fit this one; use named arguments.
            AccountType = accountType;
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            Vendor = vendor;
            Active = active;
            HasCalculatedMeter = hasCalculatedMeter;
            HasSplitParentMeter = hasSplitParentMeter;
            HasSplitChildMeter = hasSplitChildMeter;
            CustomInit();
        }

        partial void CustomInit();

        /// <summary>
        /// This nested AccountTypeChild object is null unless supplied.
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public AccountTypeChild AccountType { get; set; }

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// Vendor is a nested VendorChild, as in AccountChild, and is null when absent.
        /// </summary>
        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        [JsonProperty(PropertyName = "hasCalculatedMeter")]
        public bool? HasCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "hasSplitParentMeter")]
        public bool? HasSplitParentMeter { get; set; }

        /// <summary>
        /// It is nullable like the other two meter flags, and null means not given.
        /// </summary>
        [JsonProperty(PropertyName = "hasSplitChildMeter")]
        public bool? HasSplitChildMeter { get; set; }

    }
}
