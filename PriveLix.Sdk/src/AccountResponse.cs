using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Full account record with deposit details, service dates, meters and audit fields. Every
    /// member is nullable.
    /// </summary>
    public class AccountResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountResponse class.
        /// </summary>
        public AccountResponse() { }

        /// <summary>
        /// Initializes a new instance of the AccountResponse class.
        /// </summary>
        public AccountResponse(int? accountId = default(int?), int? accountMeterId = default(int?), string accountCode = default(string), string accountInfo = default(string), AccountTypeChild accountType = default(AccountTypeChild), CostCenterChild costCenter = default(CostCenterChild), VendorChild vendor = default(VendorChild), ContactChild contact = default(ContactChild), CustomerChild customer = default(CustomerChild), bool? active = default(bool?), bool? accrualEnabled = default(bool?), AddressChild address = default(AddressChild), DateTime? depositPaid = default(DateTime?), DateTime? depositReturn = default(DateTime?), string depositNote = default(string), double? depositAmount = default(double?), string memo = default(string), DateTime? serviceStart = default(DateTime?), DateTime? serviceEnd = default(DateTime?), GeneralLedgerChild accountGeneralLedger = default(GeneralLedgerChild), IList<AccountMeterChildWithSerialNumber> meters = default(IList<AccountMeterChildWithSerialNumber>), UserChild createdBy = default(UserChild), DateTime? createdDate = default(DateTime?), UserChild modifiedBy = default(UserChild), DateTime? modifiedDate = default(DateTime?), UnitChild costUnit = default(UnitChild), bool? hasCalculatedMeter = default(bool?), bool? hasSplitParentMeter = default(bool?), bool? hasSplitChildMeter = default(bool?), AccountCodeHistoryChild accountCodeHistory = default(AccountCodeHistoryChild), string accountDescription = default(string), bool? auditEnabled = default(bool?))
        {
            AccountId = accountId;
            AccountMeterId = accountMeterId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            AccountType = accountType;
            CostCenter = costCenter;
            Vendor = vendor;
            Contact = contact;
            Customer = customer;
            Active = active;
            AccrualEnabled = accrualEnabled;
            Address = address;
            // Deposit paid and returned dates are independent nullable values; nothing checks that
            // the return comes after the payment.
            DepositPaid = depositPaid;
            DepositReturn = depositReturn;
            DepositNote = depositNote;
            // The deposit amount is a double, so money values can pick up binary rounding; for
            // example, 0.1 + 0.2 gives 0.30000000000000004.
            DepositAmount = depositAmount;
            Memo = memo;
            // Service start and end are copied without any order check, and a null end stays null.
            ServiceStart = serviceStart;
            ServiceEnd = serviceEnd;
            AccountGeneralLedger = accountGeneralLedger;
            // Meters uses the serial-number variant of the meter child and is held by reference;
            // it may be null.
            Meters = meters;
            // The created and modified fields are copied as sent and are not filled in from the
            // clock here.
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            CostUnit = costUnit;
            // These account-level flags arrive as their own fields and are not worked out from the
            // flags on each entry in Meters, so the two can disagree.
            HasCalculatedMeter = hasCalculatedMeter;
            HasSplitParentMeter = hasSplitParentMeter;
            HasSplitChildMeter = hasSplitChildMeter;
            AccountCodeHistory = accountCodeHistory;
            AccountDescription = accountDescription;
            AuditEnabled = auditEnabled;
        }

        /// <summary>
        /// Gets or sets accountId
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// Gets or sets accountMeterId
        /// </summary>
        [JsonProperty(PropertyName = "accountMeterId")]
        public int? AccountMeterId { get; set; }

        /// <summary>
        /// Gets or sets accountCode
        /// </summary>
        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        /// <summary>
        /// Gets or sets accountInfo
        /// </summary>
        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// Gets or sets accountType
        /// </summary>
        [JsonProperty(PropertyName = "accountType")]
        public AccountTypeChild AccountType { get; set; }

        /// <summary>
        /// Gets or sets costCenter
        /// </summary>
        [JsonProperty(PropertyName = "costCenter")]
        public CostCenterChild CostCenter { get; set; }

        /// <summary>
        /// Gets or sets vendor
        /// </summary>
        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        /// <summary>
        /// Gets or sets contact
        /// </summary>
        [JsonProperty(PropertyName = "contact")]
        public ContactChild Contact { get; set; }

        /// <summary>
        /// Gets or sets customer
        /// </summary>
        [JsonProperty(PropertyName = "customer")]
        public CustomerChild Customer { get; set; }

        /// <summary>
        /// Gets or sets active
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// Gets or sets accrualEnabled
        /// </summary>
        [JsonProperty(PropertyName = "accrualEnabled")]
        public bool? AccrualEnabled { get; set; }

        /// <summary>
        /// Gets or sets address
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        /// <summary>
        /// Gets or sets depositPaid
        /// </summary>
        [JsonProperty(PropertyName = "depositPaid")]
        public DateTime? DepositPaid { get; set; }

        /// <summary>
        /// Gets or sets depositReturn
        /// </summary>
        [JsonProperty(PropertyName = "depositReturn")]
        public DateTime? DepositReturn { get; set; }

        /// <summary>
        /// Gets or sets depositNote
        /// </summary>
        [JsonProperty(PropertyName = "depositNote")]
        public string DepositNote { get; set; }

        /// <summary>
        /// Gets or sets depositAmount
        /// </summary>
        [JsonProperty(PropertyName = "depositAmount")]
        public double? DepositAmount { get; set; }

        /// <summary>
        /// Gets or sets memo
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Gets or sets serviceStart
        /// </summary>
        [JsonProperty(PropertyName = "serviceStart")]
        public DateTime? ServiceStart { get; set; }

        /// <summary>
        /// Gets or sets serviceEnd
        /// </summary>
        [JsonProperty(PropertyName = "serviceEnd")]
        public DateTime? ServiceEnd { get; set; }

        /// <summary>
        /// Gets or sets accountGeneralLedger
        /// </summary>
        [JsonProperty(PropertyName = "accountGeneralLedger")]
        public GeneralLedgerChild AccountGeneralLedger { get; set; }

        /// <summary>
        /// Gets or sets meters
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public IList<AccountMeterChildWithSerialNumber> Meters { get; set; }

        /// <summary>
        /// Gets or sets createdBy
        /// </summary>
        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets createdDate
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets modifiedBy
        /// </summary>
        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets modifiedDate
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets costUnit
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets hasCalculatedMeter
        /// </summary>
        [JsonProperty(PropertyName = "hasCalculatedMeter")]
        public bool? HasCalculatedMeter { get; set; }

        /// <summary>
        /// Gets or sets hasSplitParentMeter
        /// </summary>
        [JsonProperty(PropertyName = "hasSplitParentMeter")]
        public bool? HasSplitParentMeter { get; set; }

        /// <summary>
        /// Gets or sets hasSplitChildMeter
        /// </summary>
        [JsonProperty(PropertyName = "hasSplitChildMeter")]
        public bool? HasSplitChildMeter { get; set; }

        /// <summary>
        /// Gets or sets accountCodeHistory
        /// </summary>
        [JsonProperty(PropertyName = "accountCodeHistory")]
        public AccountCodeHistoryChild AccountCodeHistory { get; set; }

        /// <summary>
        /// Gets or sets accountDescription
        /// </summary>
        [JsonProperty(PropertyName = "accountDescription")]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Gets or sets auditEnabled
        /// </summary>
        [JsonProperty(PropertyName = "auditEnabled")]
        public bool? AuditEnabled { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Address is checked; the other nested objects are not validated here. A null
            // Address is allowed and skipped.
            if (Address != null)
            {
                // This call throws the nested ValidationException, so an invalid address fails the
                // whole account check.
                Address.Validate();
            }
        }
    }
}
