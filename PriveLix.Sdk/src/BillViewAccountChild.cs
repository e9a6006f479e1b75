/*
 * Holds the account part of a bill view, reached through BillViewResponse.Account. Json.NET
 * matches each camelCase key to a nullable property, so a key missing from the payload leaves that
 * property null instead of failing. The account nests a vendor whose address uses the same
 * BillViewAddressChild type as its own Address, plus a general ledger entry.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BillViewAccountChild
    {
        /// <summary>
        /// Initializes a new instance of the BillViewAccountChild class.
        /// </summary>
        public BillViewAccountChild() { }

        /// <summary>
        /// Initializes a new instance of the BillViewAccountChild class.
        /// </summary>
        public BillViewAccountChild(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), bool? auditEnabled = default(bool?), AccountTypeChild accountType = default(AccountTypeChild), BillViewAddressChild address = default(BillViewAddressChild), BillViewVendorChild vendor = default(BillViewVendorChild), GeneralLedgerChild generalLedger = default(GeneralLedgerChild))
        {
            // Every argument defaults to null, so callers can name just the fields they have.
            // Nested objects are stored by reference, not cloned.
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            AuditEnabled = auditEnabled;
            AccountType = accountType;
            Address = address;
            Vendor = vendor;
            GeneralLedger = generalLedger;
        }

        /// <summary>
        /// Because AccountId is nullable, an absent accountId stays null rather than becoming 0.
        /// For example, {"accountId": 5} gives AccountId 5 and leaves every other property null.
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "auditEnabled")]
        public bool? AuditEnabled { get; set; }

        [JsonProperty(PropertyName = "accountType")]
        public AccountTypeChild AccountType { get; set; }

        [JsonProperty(PropertyName = "address")]
        public BillViewAddressChild Address { get; set; }

        [JsonProperty(PropertyName = "vendor")]
        public BillViewVendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "generalLedger")]
        public GeneralLedgerChild GeneralLedger { get; set; }

    }
}
