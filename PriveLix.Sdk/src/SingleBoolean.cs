namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SingleBoolean
    {
        /// <summary>
        /// Initializes a new instance of the SingleBoolean class.
        /// </summary>
        public SingleBoolean()
        {
          // With the parameterless constructor, Value stays null until it is set or deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SingleBoolean class.
        /// </summary>
        public SingleBoolean(bool? value = default(bool?))
        {
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Value is nullable, so null, true and false are three distinct states.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public bool? Value { get; set; }
    }
}
