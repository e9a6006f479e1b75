/*
 * Describes an account nested inside other payloads: id, code, info, its vendor as a nested
 * VendorChild, an active flag and three meter flags. The fields are those of AccountChildWithType
 * without AccountType, and each maps to its camelCase JSON key.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountChild
    {
        /// <summary>
        /// Initializes a new instance of the AccountChild class.
        /// </summary>
        public AccountChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountChild class.
        /// </summary>
        public AccountChild(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), VendorChild vendor = default(VendorChild), bool? active = default(bool?), bool? hasCalculatedMeter = default(bool?), bool? hasSplitParentMeter = default(bool?), bool? hasSplitChildMeter = default(bool?))
        {
            // All parameters are optional, so calling this constructor with no arguments gives the
            // same nulls as the parameterless one.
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

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// This is a nested object and is null when no vendor is supplied, so callers must check it
        /// before reading its members.
        /// </summary>
        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// The three meter flags are independent nullable bools; null means not given, not false.
        /// </summary>
        [JsonProperty(PropertyName = "hasCalculatedMeter")]
        public bool? HasCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "hasSplitParentMeter")]
        public bool? HasSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "hasSplitChildMeter")]
        public bool? HasSplitChildMeter { get; set; }

    }
}
