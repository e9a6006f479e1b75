using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Request naming an account period. Validate enforces the limits before sending.
    /// </summary>
    public class AccountPeriodRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountPeriodRequest class.
        /// </summary>
        public AccountPeriodRequest() { }

        /// <summary>
        /// Initializes a new instance of the AccountPeriodRequest class.
        /// </summary>
        public AccountPeriodRequest(string name, int? periodNumber = default(int?))
        {
            PeriodNumber = periodNumber;
            Name = name;
        }

        /// <summary>
        /// Gets or sets periodNumber
        /// </summary>
        [JsonProperty(PropertyName = "periodNumber")]
        public int? PeriodNumber { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check on Name comes first, so a missing name is reported before any range
            // error.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            // Lifted comparisons on int? are false when the value is null, so a null PeriodNumber
            // passes both range checks. A non-null value must lie in 1..12; for example, 13 fails
            // the maximum check and 0 fails the minimum check.
            if (PeriodNumber > 12)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "PeriodNumber", 12);
            }
            if (PeriodNumber < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "PeriodNumber", 1);
            }
            // This check is always true at this point because of the earlier throw. Names up to 32
            // characters pass; 33 throws a MaxLength error.
            if (Name != null)
            {
                if (Name.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 32);
                }
            }
        }
    }
}
