namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SingleValue
    {
        /// <summary>
        /// Initializes a new instance of the SingleValue class.
        /// </summary>
        public SingleValue()
        {
          // With the parameterless constructor, Value stays null until it is set or deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SingleValue class.
        /// </summary>
        public SingleValue(object value = default(object))
        {
            // Value is an object, so any JSON value is stored. After deserialization it may be a
            // primitive or a JToken.
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Callers must check the runtime type of Value before using it, because no type is
        /// enforced.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public object Value { get; set; }
    }
}
