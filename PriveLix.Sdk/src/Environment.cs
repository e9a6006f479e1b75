using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// The version of the MVC web application
    /// </summary>
    public class Environment
    {
        /// <summary>
        /// Initializes a new instance of the Environment class.
        /// </summary>
        public Environment()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Environment class.
        /// </summary>
        /// <param name="buildDate">The commit date of the release</param>
        public Environment(System.DateTime? buildDate = default(System.DateTime?), string version = default(string))
        {
            // Both values are optional; the default constructor leaves them null.
            BuildDate = buildDate;
            Version = version;
        }

        /// <summary>
        /// Gets or sets the commit date of the release
        /// </summary>
        [JsonProperty(PropertyName = "buildDate")]
        public System.DateTime? BuildDate { get; set; }

        /// <summary>
        /// Gets or sets the release number
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

    }
}
