namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class DynamicPercentageBillSplit
    {
        /// <summary>
        /// Initializes a new instance of the DynamicPercentageBillSplit
        /// class.
        /// </summary>
        public DynamicPercentageBillSplit()
        {
            // The parameterless constructor leaves DestinationMeterGroupId at 0 and both strings
            // null, so Validate fails until the strings are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DynamicPercentageBillSplit
        /// class.
        /// </summary>
        /// <param name="destinationMeterGroupId">ID to identify the
        /// destination meter group</param>
        /// <param name="sourceValueToSplit">Which bill value to split</param>
        /// <param name="destinationShareValue">Which value on the destination
        /// meter group in which to receive the shares. Includes custom
        /// fields</param>
        public DynamicPercentageBillSplit(int destinationMeterGroupId, string sourceValueToSplit, string destinationShareValue)
        {
            // DestinationMeterGroupId is a non-nullable int, so it is always serialized, and
            // Validate never checks its value, so 0 is sent as given.
            DestinationMeterGroupId = destinationMeterGroupId;
            SourceValueToSplit = sourceValueToSplit;
            DestinationShareValue = destinationShareValue;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets ID to identify the destination meter group
        /// </summary>
        [JsonProperty(PropertyName = "destinationMeterGroupId")]
        public int DestinationMeterGroupId { get; set; }

        /// <summary>
        /// Gets or sets which bill value to split
        /// </summary>
        [JsonProperty(PropertyName = "sourceValueToSplit")]
        public string SourceValueToSplit { get; set; }

        /// <summary>
        /// Gets or sets which value on the destination meter group in which
        /// to receive the shares. Includes custom fields
        /// </summary>
        [JsonProperty(PropertyName = "destinationShareValue")]
        public string DestinationShareValue { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected. An empty string passes. SourceValueToSplit is checked first,
            // so it is reported when both strings are null.
            if (SourceValueToSplit == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SourceValueToSplit");
            }
            // DestinationShareValue may also name a custom field, so its content is not limited
            // here.
            if (DestinationShareValue == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DestinationShareValue");
            }
        }
    }
}
