using PriveLix;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergySavingsChild
    /// </summary>
    public partial class EnergySavingsChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergySavingsChild class.
        /// </summary>
        public EnergySavingsChild() { }

        /// <summary>
        /// Initializes a new instance of the EnergySavingsChild class.
        /// </summary>
        public EnergySavingsChild(double? energySavings = default(double?), EnergySavingsUnit energySavingsUnit = default(EnergySavingsUnit))
        {
            // Both values are nullable, so an absent amount can be told apart from a saving of
            // zero. The unit is a whole object rather than an id, and it is not checked.
            EnergySavings = energySavings;
            EnergySavingsUnit = energySavingsUnit;
        }

        /// <summary>
        /// Energy Savings
        /// </summary>
        [JsonProperty(PropertyName = "energySavings")]
        public double? EnergySavings { get; set; }

        /// <summary>
        /// Energy Savings Unit
        /// </summary>
        [JsonProperty(PropertyName = "energySavingsUnit")]
        public EnergySavingsUnit EnergySavingsUnit { get; set; }

    }
}
