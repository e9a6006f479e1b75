namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter channel.
    /// </summary>
    public partial class ChannelChild
    {
        /// <summary>
        /// Initializes a new instance of the ChannelChild class.
        /// </summary>
        public ChannelChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChannelChild class.
        /// </summary>
        public ChannelChild(int? channelId = default(int?), string channelCode = default(string), string channelInfo = default(string), string channelType = default(string), ObservationTypeChild observationType = default(ObservationTypeChild), UnitChild unit = default(UnitChild))
        {
            ChannelId = channelId;
            ChannelCode = channelCode;
            ChannelInfo = channelInfo;
            ChannelType = channelType;
            ObservationType = observationType;
            Unit = unit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "channelId")]
        public int? ChannelId { get; set; }

        [JsonProperty(PropertyName = "channelCode")]
        public string ChannelCode { get; set; }

        [JsonProperty(PropertyName = "channelInfo")]
        public string ChannelInfo { get; set; }

        [JsonProperty(PropertyName = "channelType")]
        public string ChannelType { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationTypeChild ObservationType { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }
    }
}
