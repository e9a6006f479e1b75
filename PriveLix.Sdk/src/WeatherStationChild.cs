/*
 * Summarizes one weather station as a nullable id, a code, an info string and its city, state and
 * country. Newtonsoft.Json maps each of these to the camelCase name in its attribute.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WeatherStationChild
    {
        public WeatherStationChild() { }

        /// <summary>
        /// Every parameter defaults to null and is copied into the matching property. Named
        /// arguments can therefore fill just part of it, e.g. only city and country.
        /// </summary>
        public WeatherStationChild(int? stationId = null, string stationCode = null, string stationInfo = null, string city = null, string state = null, string country = null)
        {
            StationId = stationId;
            StationCode = stationCode;
            StationInfo = stationInfo;
            City = city;
            State = state;
            Country = country;
        }

        [JsonProperty(PropertyName = "stationId")]
        public int? StationId { get; set; }

        [JsonProperty(PropertyName = "stationCode")]
        public string StationCode { get; set; }

        [JsonProperty(PropertyName = "stationInfo")]
        public string StationInfo { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }
    }
}
