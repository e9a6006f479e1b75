/*
 * Builds the body for creating an account, with each property mapped to a camelCase JSON key. It
 * holds identity strings, the required type, cost center and vendor ids, address lines, deposit
 * details, service dates, meter ids and a general ledger id. Validate first checks that
 * AccountCode, AccountInfo and Country are not null, then checks each string against its maximum
 * length. The first failing check throws a ValidationException and the later checks are skipped.
 * The three int ids are not checked at all.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountCreate
    {
        /// <summary>
        /// Initializes a new instance of the AccountCreate class.
        /// </summary>
        public AccountCreate()
        {
            // The parameterless constructor leaves the three required strings null, so Validate
            // fails until they are set, and it leaves the three int ids at 0.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountCreate class.
        /// </summary>
        public AccountCreate(string accountCode, string accountInfo, int accountTypeId, int costCenterId, int vendorId, string country, int? customerId = default(int?), int? contactId = default(int?), bool? active = default(bool?), bool? accrualEnabled = default(bool?), string postalCode = default(string), string city = default(string), string state = default(string), string line1 = default(string), string line2 = default(string), string line3 = default(string), System.DateTime? depositPaid = default(System.DateTime?), System.DateTime? depositReturn = default(System.DateTime?), string depositNote = default(string), double? depositAmount = default(double?), string memo = default(string), System.DateTime? serviceStart = default(System.DateTime?), System.DateTime? serviceEnd = default(System.DateTime?), IList<int?> meters = default(IList<int?>), int? generalLedgerId = default(int?), string accountDescription = default(string))
        {
            // Six parameters are required and come first. Country is the sixth parameter, even
            // though it is assigned and declared after State, so positional callers must pass the
            // country right after vendorId.
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            // AccountTypeId, CostCenterId and VendorId are plain ints, so they cannot be null; an
            // id that is never set holds 0.
            AccountTypeId = accountTypeId;
            CostCenterId = costCenterId;
            VendorId = vendorId;
            CustomerId = customerId;
            ContactId = contactId;
            Active = active;
            // Active and AccrualEnabled are nullable, so leaving them out keeps null rather than
            // false.
            AccrualEnabled = accrualEnabled;
            PostalCode = postalCode;
            City = city;
            State = state;
            Country = country;
            Line1 = line1;
            Line2 = line2;
            Line3 = line3;
            DepositPaid = depositPaid;
            DepositReturn = depositReturn;
            DepositNote = depositNote;
            DepositAmount = depositAmount;
            Memo = memo;
            ServiceStart = serviceStart;
            ServiceEnd = serviceEnd;
            // Meters is stored as given; Validate does not check it, so a null list and an empty
            // list are both accepted.
            Meters = meters;
            GeneralLedgerId = generalLedgerId;
            AccountDescription = accountDescription;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "accountTypeId")]
        public int AccountTypeId { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int CostCenterId { get; set; }

        [JsonProperty(PropertyName = "vendorId")]
        public int VendorId { get; set; }

        [JsonProperty(PropertyName = "customerId")]
        public int? CustomerId { get; set; }

        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        [JsonProperty(PropertyName = "accrualEnabled")]
        public bool? AccrualEnabled { get; set; }

        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "line1")]
        public string Line1 { get; set; }

        [JsonProperty(PropertyName = "line2")]
        public string Line2 { get; set; }

        [JsonProperty(PropertyName = "line3")]
        public string Line3 { get; set; }

        /// <summary>
        /// The deposit dates are not checked by Validate either.
        /// </summary>
        [JsonProperty(PropertyName = "depositPaid")]
        public System.DateTime? DepositPaid { get; set; }

        [JsonProperty(PropertyName = "depositReturn")]
        public System.DateTime? DepositReturn { get; set; }

        [JsonProperty(PropertyName = "depositNote")]
        public string DepositNote { get; set; }

        /// <summary>
        /// This is a nullable double, and no range or sign check is applied to it.
        /// </summary>
        [JsonProperty(PropertyName = "depositAmount")]
        public double? DepositAmount { get; set; }

        /// <summary>
        /// Memo and DepositNote have no length limit in Validate, unlike the other strings.
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }

        /// <summary>
        /// ServiceStart and ServiceEnd are not compared, so an end date before the start date
        /// passes Validate.
        /// </summary>
        [JsonProperty(PropertyName = "serviceStart")]
        public System.DateTime? ServiceStart { get; set; }

        [JsonProperty(PropertyName = "serviceEnd")]
        public System.DateTime? ServiceEnd { get; set; }

        /// <summary>
        /// These are nullable int ids, so a null entry is allowed by the type.
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public IList<int?> Meters { get; set; }

        /// <summary>
        /// This id is optional and unchecked, unlike the three required ids.
        /// </summary>
        [JsonProperty(PropertyName = "generalLedgerId")]
        public int? GeneralLedgerId { get; set; }

        [JsonProperty(PropertyName = "accountDescription")]
        public string AccountDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The three null checks run before any length check. So with AccountCode at 60
            // characters and Country null, the error is CannotBeNull for Country, not MaxLength
            // for AccountCode.
            if (AccountCode == null)
            {
                // The field name passed to the exception is the C# property name, "AccountCode",
                // not the JSON key "accountCode".
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountCode");
            }
            if (AccountInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountInfo");
            }
            if (Country == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Country");
            }
            // Each length block is guarded by a null test, so optional strings left null pass; for
            // AccountCode the guard always holds after the check above.
            if (AccountCode != null)
            {
                // The limit is 50: a 50-character code passes and 51 characters throw MaxLength
                // with the limit 50.
                if (AccountCode.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AccountCode", 50);
                }
                if (AccountCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AccountCode", 0);
                }
            }
            if (AccountInfo != null)
            {
                // AccountInfo has the same 50-character limit as AccountCode.
                if (AccountInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AccountInfo", 50);
                }
                if (AccountInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AccountInfo", 0);
                }
            }
            if (PostalCode != null)
            {
                // PostalCode is optional and may hold up to 32 characters; 33 characters throw.
                if (PostalCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PostalCode", 32);
                }
                if (PostalCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PostalCode", 0);
                }
            }
            if (City != null)
            {
                // City and State share a 100-character limit.
                if (City.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 100);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
            if (State != null)
            {
                if (State.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "State", 100);
                }
                if (State.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "State", 0);
                }
            }
            // Country was already proven non-null above, so this block always runs; 64 characters
            // pass and 65 throw.
            if (Country != null)
            {
                if (Country.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Country", 64);
                }
                if (Country.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Country", 0);
                }
            }
            if (Line1 != null)
            {
                // Each of the three address lines allows up to 100 characters. They are checked in
                // the order Line1, Line2, Line3, so a bad Line1 is reported before a bad Line3.
                if (Line1.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line1", 100);
                }
                if (Line1.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line1", 0);
                }
            }
            if (Line2 != null)
            {
                if (Line2.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line2", 100);
                }
                if (Line2.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line2", 0);
                }
            }
            if (Line3 != null)
            {
                if (Line3.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line3", 100);
                }
                if (Line3.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line3", 0);
                }
            }
            if (AccountDescription != null)
            {
                // AccountDescription has the largest limit, 4000 characters; a 4001-character
                // description throws MaxLength.
                if (AccountDescription.Length > 4000)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AccountDescription", 4000);
                }
                if (AccountDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AccountDescription", 0);
                }
            }
        }
    }
}
