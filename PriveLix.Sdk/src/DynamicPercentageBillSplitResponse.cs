namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class DynamicPercentageBillSplitResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// DynamicPercentageBillSplitResponse class.
        /// </summary>
        public DynamicPercentageBillSplitResponse()
        {
            // This response has no Validate method. Any field may be null, including the
            // destination meter group.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// DynamicPercentageBillSplitResponse class.
        /// </summary>
        /// <param name="destinationMeterGroup">The destination meter
        /// group</param>
        /// <param name="sourceValueToSplit">Which bill value to split</param>
        /// <param name="destinationShareValue">Which value on the destination
        /// meter group in which to receive the shares. Includes custom
        /// fields</param>
        public DynamicPercentageBillSplitResponse(MeterGroupChild destinationMeterGroup = default(MeterGroupChild), string sourceValueToSplit = default(string), string destinationShareValue = default(string))
        {
            // The meter group arrives as a nested object, while the request sends only its integer
            // ID.
            DestinationMeterGroup = destinationMeterGroup;
            SourceValueToSplit = sourceValueToSplit;
            DestinationShareValue = destinationShareValue;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the destination meter group
        /// </summary>
        [JsonProperty(PropertyName = "destinationMeterGroup")]
        public MeterGroupChild DestinationMeterGroup { get; set; }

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
    }
}
