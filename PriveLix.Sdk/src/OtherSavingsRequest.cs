namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OtherSavingsRequest schema.
    /// </summary>
    public class OtherSavingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsRequest(string frequency, int otherSavingsCategoryId, string description, int startPeriod, double value, int? endPeriod = default(int?), int? annualCycleStartMonth = default(int?), int? annualCycleEndMonth = default(int?))
        {
            // Frequency is a free string. Validate requires it to be non-null but does not check
            // its value.
            Frequency = frequency;
            // The category id is a non-nullable int, always sent, with 0 when unset.
            OtherSavingsCategoryId = otherSavingsCategoryId;
            Description = description;
            // The start period is a required int. The end period and cycle months are nullable and
            // may be left out.
            StartPeriod = startPeriod;
            // Nothing checks that the end period falls after the start period.
            EndPeriod = endPeriod;
            // The cycle months are stored without a range check, so values outside 1 to 12 pass on
            // the client.
            AnnualCycleStartMonth = annualCycleStartMonth;
            AnnualCycleEndMonth = annualCycleEndMonth;
            // The value is a double with no sign or range check, so negative values, NaN and
            // infinity pass on the client.
            Value = value;
        }

        /// <summary>
        /// Gets or sets the frequency value.
        /// </summary>
        [JsonProperty(PropertyName = "frequency")]
        public string Frequency { get; set; }

        /// <summary>
        /// Gets or sets the otherSavingsCategoryId value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsCategoryId")]
        public int OtherSavingsCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the description value.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the startPeriod value.
        /// </summary>
        [JsonProperty(PropertyName = "startPeriod")]
        public int StartPeriod { get; set; }

        /// <summary>
        /// Gets or sets the endPeriod value.
        /// </summary>
        [JsonProperty(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

        /// <summary>
        /// Gets or sets the annualCycleStartMonth value.
        /// </summary>
        [JsonProperty(PropertyName = "annualCycleStartMonth")]
        public int? AnnualCycleStartMonth { get; set; }

        /// <summary>
        /// Gets or sets the annualCycleEndMonth value.
        /// </summary>
        [JsonProperty(PropertyName = "annualCycleEndMonth")]
        public int? AnnualCycleEndMonth { get; set; }

        /// <summary>
        /// Gets or sets the value value.
        /// </summary>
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
            // Frequency is checked before Description, so when both are null only the Frequency
            // error is reported.
            if (Frequency == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Frequency");
            }
            // An empty description passes. Only null is rejected.
            if (Description == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Description");
            }
        }
    }
}
