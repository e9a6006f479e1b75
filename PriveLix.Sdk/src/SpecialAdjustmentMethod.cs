namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SpecialAdjustmentMethod
    {
        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentMethod class.
        /// </summary>
        public SpecialAdjustmentMethod()
        {
          // With the parameterless constructor, every property stays null until it is set or
          // deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentMethod class.
        /// </summary>
        public SpecialAdjustmentMethod(string label = default(string), int? specialAdjustmentMethodId = default(int?), bool? electricOnly = default(bool?), string symbol = default(string), int? precision = default(int?))
        {
            // All values are optional and none is checked, because this class has no Validate
            // method.
            Label = label;
            SpecialAdjustmentMethodId = specialAdjustmentMethodId;
            ElectricOnly = electricOnly;
            Symbol = symbol;
            Precision = precision;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Label, Symbol and Precision come together in one object. Nothing here relates Precision
        /// to Value.
        /// </summary>
        [JsonProperty(PropertyName = "label")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "specialAdjustmentMethodId")]
        public int? SpecialAdjustmentMethodId { get; set; }

        /// <summary>
        /// A null ElectricOnly means the flag was absent, which is distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "electricOnly")]
        public bool? ElectricOnly { get; set; }

        [JsonProperty(PropertyName = "symbol")]
        public string Symbol { get; set; }

        /// <summary>
        /// Precision is nullable and has no range check here.
        /// </summary>
        [JsonProperty(PropertyName = "precision")]
        public int? Precision { get; set; }
    }
}
