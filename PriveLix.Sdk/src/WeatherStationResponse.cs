/*
 * Describes a weather station by its id, code and info text, the code of its base station, and a
 * nested ChannelChild. Newtonsoft.Json fills the ChannelChild from the channel object in the
 * payload.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WeatherStationResponse
    {
        public WeatherStationResponse() { }

        public WeatherStationResponse(int? stationId = null, string stationCode = null, string stationInfo = null, string baseStationCode = null, ChannelChild channel = null)
        {
            StationId = stationId;
            StationCode = stationCode;
            StationInfo = stationInfo;
            BaseStationCode = baseStationCode;
            Channel = channel;
        }

        [JsonProperty(PropertyName = "stationId")]
        public int? StationId { get; set; }

        [JsonProperty(PropertyName = "stationCode")]
        public string StationCode { get; set; }

        [JsonProperty(PropertyName = "stationInfo")]
        public string StationInfo { get; set; }

        [JsonProperty(PropertyName = "baseStationCode")]
        public string BaseStationCode { get; set; }

        /// <summary>
        /// Null when the payload has no channel. Because this is a class reference, edits made
        /// through it change the ChannelChild instance it points to.
        /// </summary>
        [JsonProperty(PropertyName = "channel")]
        public ChannelChild Channel { get; set; }
    }
}
