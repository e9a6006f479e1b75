namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A country.
    /// </summary>
    public partial class Country
    {
        /// <summary>
        /// Initializes a new instance of the Country class.
        /// </summary>
        public Country()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Country class.
        /// </summary>
        public Country(string countryCode = default(string), string countryInfo = default(string))
        {
            CountryCode = countryCode;
            CountryInfo = countryInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "countryInfo")]
        public string CountryInfo { get; set; }
    }
}
