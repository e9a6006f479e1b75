namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the ObservationType schema.
    /// </summary>
    public class ObservationType
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ObservationType(int? observationTypeId = default(int?), int? credit = default(int?), int? timeOfUse = default(int?), int? creation = default(int?), int? noun = default(int?), string observationTypeCode = default(string), string observationTypeInfo = default(string))
        {
            // The numeric flag fields are nullable ints with no range check.
            ObservationTypeId = observationTypeId;
            Credit = credit;
            TimeOfUse = timeOfUse;
            Creation = creation;
            Noun = noun;
            // Code and Info are length-checked only in Validate, not in this constructor or in the
            // setters.
            ObservationTypeCode = observationTypeCode;
            ObservationTypeInfo = observationTypeInfo;
        }

        /// <summary>
        /// Gets or sets the observationTypeId value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeId")]
        public int? ObservationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the credit value.
        /// </summary>
        [JsonProperty(PropertyName = "credit")]
        public int? Credit { get; set; }

        /// <summary>
        /// Gets or sets the timeOfUse value.
        /// </summary>
        [JsonProperty(PropertyName = "timeOfUse")]
        public int? TimeOfUse { get; set; }

        /// <summary>
        /// Gets or sets the creation value.
        /// </summary>
        [JsonProperty(PropertyName = "creation")]
        public int? Creation { get; set; }

        /// <summary>
        /// Gets or sets the noun value.
        /// </summary>
        [JsonProperty(PropertyName = "noun")]
        public int? Noun { get; set; }

        /// <summary>
        /// Gets or sets the observationTypeCode value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeCode")]
        public string ObservationTypeCode { get; set; }

        /// <summary>
        /// Gets or sets the observationTypeInfo value.
        /// </summary>
        [JsonProperty(PropertyName = "observationTypeInfo")]
        public string ObservationTypeInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null code passes. The length checks apply only when a value is present.
            if (ObservationTypeCode != null)
            {
                // The limit is inclusive: a 16-character code passes and a 17-character code
                // throws MaxLength.
                if (ObservationTypeCode.Length > 16)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ObservationTypeCode", 16);
                }
                // A string length can never be negative, so this minimum-length check never fires.
                // An empty code passes.
                if (ObservationTypeCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ObservationTypeCode", 0);
                }
            }
            // Info is checked only after the code, so a bad code is reported first.
            if (ObservationTypeInfo != null)
            {
                // The limit is inclusive: a 32-character info value passes and a 33-character
                // value throws.
                if (ObservationTypeInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "ObservationTypeInfo", 32);
                }
                // This check can never fail either, so an empty info string is accepted.
                if (ObservationTypeInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ObservationTypeInfo", 0);
                }
            }
        }
    }
}
