namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The PostalCode response weather station schmea.
    /// </summary>
    public partial class PostalCodeResponseWeatherStation
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PostalCodeResponseWeatherStation class.
        /// </summary>
        public PostalCodeResponseWeatherStation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PostalCodeResponseWeatherStation class.
        /// </summary>
        /// <param name="weatherStationId">The Weather Station Id</param>
        /// <param name="webStationId">The Web Weather Station Id</param>
        /// <param name="weatherStationCode">The Weather Station
        /// Code</param>
        /// <param name="city">The associated city</param>
        /// <param name="state">The associated state</param>
        /// <param name="country">The associated country</param>
        public PostalCodeResponseWeatherStation(int? weatherStationId = default(int?), int? webStationId = default(int?), string weatherStationCode = default(string), string city = default(string), string state = default(string), string country = default(string))
        {
            // WeatherStationId and WebStationId are two distinct nullable integers. Swapping the
            // arguments would put each value under the other JSON name without any error.
            WeatherStationId = weatherStationId;
            WebStationId = webStationId;
            // The code and the location strings are optional. Nothing here validates them, so
            // empty strings and nulls both pass through.
            WeatherStationCode = weatherStationCode;
            City = city;
            State = state;
            // These location fields describe the station itself and may not match the postal
            // code's location in the enclosing response.
            Country = country;
        }

        /// <summary>
        /// Gets or sets the Weather Station Id
        /// </summary>
        [JsonProperty(PropertyName = "weatherStationId")]
        public int? WeatherStationId { get; set; }

        /// <summary>
        /// Gets or sets the Web Weather Station Id
        /// </summary>
        [JsonProperty(PropertyName = "webStationId")]
        public int? WebStationId { get; set; }

        /// <summary>
        /// Gets or sets the Weather Station Code
        /// </summary>
        [JsonProperty(PropertyName = "weatherStationCode")]
        public string WeatherStationCode { get; set; }

        /// <summary>
        /// Gets or sets the associated city
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the associated state
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the associated country
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

    }
}
