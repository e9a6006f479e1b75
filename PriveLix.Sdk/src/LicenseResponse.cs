namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// License details.
    /// </summary>
    public partial class LicenseResponse
    {
        /// <summary>
        /// Initializes a new instance of the LicenseResponse class.
        /// </summary>
        public LicenseResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the LicenseResponse class.
        /// </summary>
        public LicenseResponse(string sku = default(string), DateTime? expirationDate = default(DateTime?), int? numberOfLicensedMeters = default(int?), int? numberOfUsedMeters = default(int?), IList<string> features = default(IList<string>))
        {
            Sku = sku;
            ExpirationDate = expirationDate;
            NumberOfLicensedMeters = numberOfLicensedMeters;
            NumberOfUsedMeters = numberOfUsedMeters;
            Features = features;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "sku")]
        public string Sku { get; set; }

        [JsonProperty(PropertyName = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty(PropertyName = "numberOfLicensedMeters")]
        public int? NumberOfLicensedMeters { get; set; }

        [JsonProperty(PropertyName = "numberOfUsedMeters")]
        public int? NumberOfUsedMeters { get; set; }

        [JsonProperty(PropertyName = "features")]
        public IList<string> Features { get; set; }
    }
}
