using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Sub code Child Request Model
    /// </summary>
    public class GLSubCodeChildRequest
    {
        /// <summary>
        /// Initializes a new instance of the GLSubCodeChildRequest class.
        /// </summary>
        public GLSubCodeChildRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GLSubCodeChildRequest class.
        /// </summary>
        public GLSubCodeChildRequest(int subCodeIndex, string value = default(string))
        {
            // Nothing is checked at construction time. The index is a required int, so it defaults
            // to 0 when left out, and 0 fails Validate because it falls below the minimum of 1.
            SubCodeIndex = subCodeIndex;
            Value = value;
        }

        /// <summary>
        /// Gets or sets this number should only range between 1-20
        /// </summary>
        [JsonProperty(PropertyName = "subCodeIndex")]
        public int SubCodeIndex { get; set; }

        /// <summary>
        /// Gets or sets the value of the subcode
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The allowed index range is 1 to 20 inclusive. The upper bound is checked first, so
            // an index of 21 reports the maximum rule and 0 reports the minimum rule.
            if (SubCodeIndex > 20)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubCodeIndex", 20);
            }
            if (SubCodeIndex < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubCodeIndex", 1);
            }
            // A null Value passes validation. The length check can only ever fail for text longer
            // than 25 characters, because a string length is never below zero.
            if (Value != null)
            {
                if (Value.Length > 25)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Value", 25);
                }
                if (Value.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Value", 0);
                }
            }
        }
    }
}
