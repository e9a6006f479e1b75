namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The frequency of an adjustment.
    /// </summary>
    public partial class Frequency
    {
        /// <summary>
        /// Initializes a new instance of the Frequency class.
        /// </summary>
        public Frequency()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Frequency class.
        /// </summary>
        public Frequency(int? frequencyId = default(int?), string frequencyCode = default(string), string frequencyInfo = default(string))
        {
            FrequencyId = frequencyId;
            FrequencyCode = frequencyCode;
            FrequencyInfo = frequencyInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "frequencyId")]
        public int? FrequencyId { get; set; }

        [JsonProperty(PropertyName = "frequencyCode")]
        public string FrequencyCode { get; set; }

        [JsonProperty(PropertyName = "frequencyInfo")]
        public string FrequencyInfo { get; set; }
    }
}
