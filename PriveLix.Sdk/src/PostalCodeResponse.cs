namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The PostalCode response schema.
    /// </summary>
    public partial class PostalCodeResponse
    {
        /// <summary>
        /// Initializes a new instance of the PostalCodeResponse class.
        /// </summary>
        public PostalCodeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PostalCodeResponse class.
        /// </summary>
        /// <param name="postalCode">The Postal Code</param>
        /// <param name="city">The postal code's city.</param>
        /// <param name="state">The postal code's state.</param>
        /// <param name="country">The postal code's country</param>
        /// <param name="weatherStation"></param>
        public PostalCodeResponse(string postalCode = default(string), string city = default(string), string state = default(string), string country = default(string), PostalCodeResponseWeatherStation weatherStation = default(PostalCodeResponseWeatherStation))
        {
            // All address parts are plain optional strings. No format or length checks apply here,
            // because the class has no Validate method.
            PostalCode = postalCode;
            City = city;
            State = state;
            Country = country;
            // The weather station is a nested object that may be null when none is linked. Its
            // City, State and Country are separate from this postal code's own fields and may
            // differ.
            WeatherStation = weatherStation;
        }

        /// <summary>
        /// Gets or sets the Postal Code
        /// </summary>
        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }

        /// <summary>
        /// Gets or sets the postal code's city.
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets the postal code's state.
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the postal code's country
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "weatherStation")]
        public PostalCodeResponseWeatherStation WeatherStation { get; set; }

    }
}
