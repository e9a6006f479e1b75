namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Pairs a user-defined field id with its value, which is always carried as a string. There is
    /// no Validate here, so the value is sent at whatever length it has.
    /// </summary>
    public class UDFValue
    {
        /// <summary>
        /// Initializes a new instance of the UDFValue class.
        /// </summary>
        public UDFValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UDFValue class.
        /// </summary>
        public UDFValue(int? udfId = default(int?), string value = default(string))
        {
            // Both members are optional, and either may be null in the JSON.
            UdfId = udfId;
            Value = value;
        }

        [JsonProperty(PropertyName = "udfId")]
        public int? UdfId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }

    }
}
