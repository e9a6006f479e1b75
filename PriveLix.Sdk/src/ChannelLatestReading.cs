namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter channel and its latest reading.
    /// </summary>
    public partial class ChannelLatestReading
    {
        /// <summary>
        /// Initializes a new instance of the ChannelLatestReading class.
        /// </summary>
        public ChannelLatestReading()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChannelLatestReading class.
        /// </summary>
        public ChannelLatestReading(int? channelId = default(int?), string channelCode = default(string), string channelInfo = default(string), UnitChild unit = default(UnitChild), ReadingsObservation latestReading = default(ReadingsObservation))
        {
            ChannelId = channelId;
            ChannelCode = channelCode;
            ChannelInfo = channelInfo;
            Unit = unit;
            LatestReading = latestReading;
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

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

        [JsonProperty(PropertyName = "latestReading")]
        public ReadingsObservation LatestReading { get; set; }
    }
}
