namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SpecialAdjustmentType
    {
        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentType class.
        /// </summary>
        public SpecialAdjustmentType()
        {
          // With the parameterless constructor, every property stays null until it is set or
          // deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentType class.
        /// </summary>
        public SpecialAdjustmentType(int? specialAdjustmentTypeId = default(int?), string specialAdjustmentTypeCode = default(string), string specialAdjustmentTypeInfo = default(string))
        {
            // All three values are optional and none is checked, because this class has no
            // Validate method.
            SpecialAdjustmentTypeId = specialAdjustmentTypeId;
            SpecialAdjustmentTypeCode = specialAdjustmentTypeCode;
            SpecialAdjustmentTypeInfo = specialAdjustmentTypeInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// This id is the same kind of value that create and edit send as specialAdjustmentTypeId.
        /// </summary>
        [JsonProperty(PropertyName = "specialAdjustmentTypeId")]
        public int? SpecialAdjustmentTypeId { get; set; }

        /// <summary>
        /// The code and info strings have no length limit here, unlike PlaceCode and PlaceInfo.
        /// </summary>
        [JsonProperty(PropertyName = "specialAdjustmentTypeCode")]
        public string SpecialAdjustmentTypeCode { get; set; }

        [JsonProperty(PropertyName = "specialAdjustmentTypeInfo")]
        public string SpecialAdjustmentTypeInfo { get; set; }
    }
}
