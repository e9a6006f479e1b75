namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the OtherSavingsResponse schema.
    /// </summary>
    public class OtherSavingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OtherSavingsResponse(int? otherSavingsId = default(int?), string frequency = default(string), OtherSavingsCategory otherSavingsCategory = default(OtherSavingsCategory), string description = default(string), int? startPeriod = default(int?), int? endPeriod = default(int?), int? annnualCycleStartMonth = default(int?), int? annualCycleEndMonth = default(int?), double? value = default(double?), UserChild createdBy = default(UserChild), System.DateTime? createdDate = default(System.DateTime?), UserChild modifiedBy = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), UnitChild costUnit = default(UnitChild))
        {
            // All fields are nullable, because this model carries whatever the service returns.
            OtherSavingsId = otherSavingsId;
            Frequency = frequency;
            OtherSavingsCategory = otherSavingsCategory;
            Description = description;
            StartPeriod = startPeriod;
            EndPeriod = endPeriod;
            // The JSON name is "annnualCycleStartMonth", spelled with three n's, and it must match
            // the service exactly or the value deserializes as null.
            AnnnualCycleStartMonth = annnualCycleStartMonth;
            // The end month uses the usual spelling. The two month fields differ only in their
            // JSON names.
            AnnualCycleEndMonth = annualCycleEndMonth;
            // The value is nullable here but a required double in the request. Null means the
            // service omitted it.
            Value = value;
            // Creator and modifier are nested user references and may be null.
            CreatedBy = createdBy;
            // Created and modified dates are stored as deserialized, without conversion.
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            // The cost unit is returned only in the response. The request has no unit field.
            CostUnit = costUnit;
        }

        /// <summary>
        /// Gets or sets the otherSavingsId value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsId")]
        public int? OtherSavingsId { get; set; }

        /// <summary>
        /// Gets or sets the frequency value.
        /// </summary>
        [JsonProperty(PropertyName = "frequency")]
        public string Frequency { get; set; }

        /// <summary>
        /// Gets or sets the otherSavingsCategory value.
        /// </summary>
        [JsonProperty(PropertyName = "otherSavingsCategory")]
        public OtherSavingsCategory OtherSavingsCategory { get; set; }

        /// <summary>
        /// Gets or sets the description value.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the startPeriod value.
        /// </summary>
        [JsonProperty(PropertyName = "startPeriod")]
        public int? StartPeriod { get; set; }

        /// <summary>
        /// Gets or sets the endPeriod value.
        /// </summary>
        [JsonProperty(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

        /// <summary>
        /// Gets or sets the annnualCycleStartMonth value.
        /// </summary>
        [JsonProperty(PropertyName = "annnualCycleStartMonth")]
        public int? AnnnualCycleStartMonth { get; set; }

        /// <summary>
        /// Gets or sets the annualCycleEndMonth value.
        /// </summary>
        [JsonProperty(PropertyName = "annualCycleEndMonth")]
        public int? AnnualCycleEndMonth { get; set; }

        /// <summary>
        /// Gets or sets the value value.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets the createdBy value.
        /// </summary>
        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the createdDate value.
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the modifiedBy value.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets the modifiedDate value.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public System.DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets the costUnit value.
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

    }
}
