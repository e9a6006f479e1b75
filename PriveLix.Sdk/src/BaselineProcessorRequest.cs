namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Baseline period and weather type used to generate a meter's baseline.
    /// </summary>
    public partial class BaselineProcessorRequest
    {
        /// <summary>
        /// Initializes a new instance of the BaselineProcessorRequest class.
        /// </summary>
        public BaselineProcessorRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BaselineProcessorRequest class.
        /// </summary>
        public BaselineProcessorRequest(DateTime? baselineStart = default(DateTime?), DateTime? baselineEnd = default(DateTime?), string weatherType = default(string))
        {
            BaselineStart = baselineStart;
            BaselineEnd = baselineEnd;
            WeatherType = weatherType;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "baselineStart")]
        public DateTime? BaselineStart { get; set; }

        [JsonProperty(PropertyName = "baselineEnd")]
        public DateTime? BaselineEnd { get; set; }

        [JsonProperty(PropertyName = "weatherType")]
        public string WeatherType { get; set; }
    }
}
