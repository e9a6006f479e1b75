namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class BenchmarkValueRequest
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkValueRequest class.
        /// </summary>
        public BenchmarkValueRequest()
        {
            // Without arguments, EffectiveDate is DateTime.MinValue and Value is 0, both of which
            // pass Validate.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkValueRequest class.
        /// </summary>
        public BenchmarkValueRequest(System.DateTime effectiveDate, double value)
        {
            EffectiveDate = effectiveDate;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Non-nullable, so a date is always serialized, even when never set.
        /// </summary>
        [JsonProperty(PropertyName = "effectiveDate")]
        public System.DateTime EffectiveDate { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Zero is allowed; only negative values fail, e.g. -0.01 throws with the minimum 0 in
            // the exception.
            if (Value < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Value", 0);
            }
        }
    }
}
