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
    /// EnergySavingsUnit
    /// </summary>
    public partial class EnergySavingsUnit
    {
        /// <summary>
        /// Initializes a new instance of the EnergySavingsUnit class.
        /// </summary>
        public EnergySavingsUnit() { }

        /// <summary>
        /// Initializes a new instance of the EnergySavingsUnit class.
        /// </summary>
        public EnergySavingsUnit(int? energySavingsUnitId = default(int?), string energySavingsUnitCode = default(string), string energySavingsUnitInfo = default(string))
        {
            // All three values are optional and there is no Validate method. A unit received with
            // only an id, or only a code, is kept exactly as given.
            EnergySavingsUnitId = energySavingsUnitId;
            EnergySavingsUnitCode = energySavingsUnitCode;
            EnergySavingsUnitInfo = energySavingsUnitInfo;
        }

        /// <summary>
        /// Energy Savings Unit Id
        /// </summary>
        [JsonProperty(PropertyName = "energySavingsUnitId")]
        public int? EnergySavingsUnitId { get; set; }

        /// <summary>
        /// Energy Savings Unit Code
        /// </summary>
        [JsonProperty(PropertyName = "energySavingsUnitCode")]
        public string EnergySavingsUnitCode { get; set; }

        /// <summary>
        /// Energy Savings Unit Info
        /// </summary>
        [JsonProperty(PropertyName = "energySavingsUnitInfo")]
        public string EnergySavingsUnitInfo { get; set; }

    }
}
