/*
 * Requests an account code change, sent under camelCase JSON keys. It carries a required new code,
 * an optional new info and an optional change date. Validate rejects a null code and any code or
 * info longer than 50 characters.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class AccountCodeHistoryRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryRequest class.
        /// </summary>
        public AccountCodeHistoryRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryRequest class.
        /// </summary>
        public AccountCodeHistoryRequest(string newAccountCode, string newAccountInfo = default(string), System.DateTime? codeChangeDate = default(System.DateTime?))
        {
            // newAccountCode is the only required parameter; the parameterless constructor leaves
            // it null, which Validate then rejects.
            NewAccountCode = newAccountCode;
            NewAccountInfo = newAccountInfo;
            CodeChangeDate = codeChangeDate;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "newAccountCode")]
        public string NewAccountCode { get; set; }

        [JsonProperty(PropertyName = "newAccountInfo")]
        public string NewAccountInfo { get; set; }

        /// <summary>
        /// The date is nullable and Validate does not look at it.
        /// </summary>
        [JsonProperty(PropertyName = "codeChangeDate")]
        public System.DateTime? CodeChangeDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check comes first, so a missing code gives CannotBeNull rather than a
            // length error.
            if (NewAccountCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "NewAccountCode");
            }
            if (NewAccountCode != null)
            {
                // A 50-character code passes; 51 characters throw MaxLength with the limit 50.
                if (NewAccountCode.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "NewAccountCode", 50);
                }
                if (NewAccountCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "NewAccountCode", 0);
                }
            }
            // NewAccountInfo is optional: null skips both checks, while a 60-character value
            // throws MaxLength.
            if (NewAccountInfo != null)
            {
                if (NewAccountInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "NewAccountInfo", 50);
                }
                if (NewAccountInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "NewAccountInfo", 0);
                }
            }
        }
    }
}
