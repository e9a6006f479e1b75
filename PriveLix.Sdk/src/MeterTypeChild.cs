namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// This code and description of a specific type of meter is located in
    /// the administration module under "Meter Types."
    /// </summary>
    public partial class MeterTypeChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterTypeChild class.
        /// </summary>
        public MeterTypeChild()
        {
            // The id, code and info fields all arrive as optional. Nothing here requires the id or
            // the code to be present.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterTypeChild class.
        /// </summary>
        public MeterTypeChild(int? meterTypeId = default(int?), string meterTypeCode = default(string), string meterTypeInfo = default(string))
        {
            // None of the three values is checked. MeterTypeCode and MeterTypeInfo are stored
            // exactly as received.
            MeterTypeId = meterTypeId;
            MeterTypeCode = meterTypeCode;
            MeterTypeInfo = meterTypeInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterTypeId")]
        public int? MeterTypeId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterTypeCode")]
        public string MeterTypeCode { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterTypeInfo")]
        public string MeterTypeInfo { get; set; }
    }
}
