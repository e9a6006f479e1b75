/*
 * Carries the editable fields of an account as JSON: codes, a cost center and other ids, two
 * flags, address lines, deposit details, service dates, a general ledger id and a description. The
 * full constructor requires accountCode, accountInfo, costCenterId and country. It does not call
 * Validate, so an object can hold out-of-range values until Validate runs. Validate throws
 * ValidationException at the first rule broken: AccountCode, AccountInfo and Country must be
 * non-null, and ten string properties have maximum lengths.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountEdit
    {
        /// <summary>
        /// Initializes a new instance of the AccountEdit class.
        /// </summary>
        public AccountEdit()
        {
            // The parameterless constructor leaves the required strings null and CostCenterId at
            // 0. An object built this way fails Validate until AccountCode, AccountInfo and
            // Country are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountEdit class.
        /// </summary>
        public AccountEdit(string accountCode, string accountInfo, int costCenterId, string country, int? customerId = default(int?), int? contactId = default(int?), bool? active = default(bool?), bool? accrualEnabled = default(bool?), string postalCode = null, string city = null, string state = null, string line1 = null, string line2 = null, string line3 = "\u00c6", System.DateTime? depositPaid = default(System.DateTime?), System.DateTime? depositReturn = default(System.DateTime?), string depositNote = null, double? depositAmount = default(double?), string memo = null, System.DateTime? serviceStart = default(System.DateTime?), System.DateTime? serviceEnd = default(System.DateTime?), int? generalLedgerId = default(int?), string accountDescription = "\u00c6")
        {
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            // CostCenterId is a non-nullable int, and Validate does not check it, so 0 passes.
            CostCenterId = costCenterId;
            CustomerId = customerId;
            ContactId = contactId;
            Active = active;
            AccrualEnabled = accrualEnabled;
            PostalCode = postalCode;
            City = city;
            State = state;
            Country = country;
            Line1 = line1;
            Line2 = line2;
            // Line3 and AccountDescription default to a non-null string literal in the signature
            // instead of null. When they are omitted they still go through Validate's length
            // checks.
            Line3 = line3;
            DepositPaid = depositPaid;
            DepositReturn = depositReturn;
            DepositNote = depositNote;
            DepositAmount = depositAmount;
            Memo = memo;
            ServiceStart = serviceStart;
            ServiceEnd = serviceEnd;
            GeneralLedgerId = generalLedgerId;
            AccountDescription = accountDescription;
            // CustomInit runs after all assignments, so any value it sets is still subject to
            // Validate's rules.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Each JsonProperty names the camelCase wire key. Renaming a C# property keeps the key,
        /// but changing an attribute changes the JSON format.
        /// </summary>
        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int CostCenterId { get; set; }

        [JsonProperty(PropertyName = "customerId")]
        public int? CustomerId { get; set; }

        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }

        /// <summary>
        /// Active and AccrualEnabled are bool?, so null is distinct from false, and Validate
        /// accepts null, true and false.
        /// </summary>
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

        [JsonProperty(PropertyName = "depositPaid")]
        public System.DateTime? DepositPaid { get; set; }

        [JsonProperty(PropertyName = "depositReturn")]
        public System.DateTime? DepositReturn { get; set; }

        [JsonProperty(PropertyName = "depositNote")]
        public string DepositNote { get; set; }

        /// <summary>
        /// DepositAmount is double? and has no range check, so a negative amount passes Validate.
        /// </summary>
        [JsonProperty(PropertyName = "depositAmount")]
        public double? DepositAmount { get; set; }

        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }

        /// <summary>
        /// Validate does not compare ServiceStart and ServiceEnd, so an end date before the start
        /// date passes.
        /// </summary>
        [JsonProperty(PropertyName = "serviceStart")]
        public System.DateTime? ServiceStart { get; set; }

        [JsonProperty(PropertyName = "serviceEnd")]
        public System.DateTime? ServiceEnd { get; set; }

        /// <summary>
        /// GeneralLedgerId, CustomerId and ContactId are nullable ids with no validation, so any
        /// int value or null passes.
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
            // The three required strings are checked for null first and in this order. An object
            // missing both AccountCode and Country therefore reports only AccountCode.
            if (AccountCode == null)
            {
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
            if (AccountCode != null)
            {
                // Length counts UTF-16 code units, so text with surrogate pairs reaches the limit
                // with fewer visible characters. For example, a 51-unit code throws MaxLength with
                // limit 50.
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
                if (AccountInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AccountInfo", 50);
                }
                if (AccountInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AccountInfo", 0);
                }
            }
            // Optional strings are checked only when non-null, so null passes, and an empty string
            // passes as well.
            if (PostalCode != null)
            {
                // PostalCode has the tightest limit of the address fields, 32, so a 33-character
                // value throws MaxLength here.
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
            // Country cannot be null here, because the earlier null check would already have
            // thrown. Its limit is 64.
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
            // Line1, Line2 and Line3 share a limit of 100, as do City and State.
            if (Line1 != null)
            {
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
                // AccountDescription allows up to 4000 characters, the largest limit here. A
                // 4001-character string throws MaxLength with 4000.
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
