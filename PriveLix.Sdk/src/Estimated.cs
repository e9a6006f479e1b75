using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Column number and indicator text used to mark estimated values. The constructor requires
    /// both, but the parameterless constructor leaves Indicator null until it is set.
    /// </summary>
    public class Estimated
    {
        /// <summary>
        /// Initializes a new instance of the Estimated class.
        /// </summary>
        public Estimated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Estimated class.
        /// </summary>
        public Estimated(int columnNumber, string indicator)
        {
            ColumnNumber = columnNumber;
            Indicator = indicator;
        }

        [JsonProperty(PropertyName = "columnNumber")]
        public int ColumnNumber { get; set; }

        [JsonProperty(PropertyName = "indicator")]
        public string Indicator { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Indicator is required; null is rejected before the range checks run.
            if (Indicator == null)
            {
                throw new Microsoft.Rest.ValidationException(Microsoft.Rest.ValidationRules.CannotBeNull, "Indicator");
            }
            // ColumnNumber is an int, so this test can never be true. Only the lower bound
            // matters.
            if (ColumnNumber > 2147483647)
            {
                throw new Microsoft.Rest.ValidationException(Microsoft.Rest.ValidationRules.InclusiveMaximum, "ColumnNumber", 2147483647);
            }
            // Columns count from 1. Zero or a negative value fails, for example 0 fails and 1
            // passes.
            if (ColumnNumber < 1)
            {
                throw new Microsoft.Rest.ValidationException(Microsoft.Rest.ValidationRules.InclusiveMinimum, "ColumnNumber", 1);
            }
        }
    }
}
