using PriveLix;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using Microsoft.Rest;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarMeterLinkRequest
    /// </summary>
    public partial class EnergyStarMeterLinkRequest
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarMeterLinkRequest class.
        /// </summary>
        public EnergyStarMeterLinkRequest() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarMeterLinkRequest class.
        /// </summary>
        public EnergyStarMeterLinkRequest(int meterId, long? pmMeterId = default(long?))
        {
            // MeterId is a plain int, so it is always serialized. An object built with the
            // parameterless constructor sends 0. PmMeterId is nullable and may be omitted.
            MeterId = meterId;
            PmMeterId = pmMeterId;
        }

        /// <summary>
        /// Meter Id
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int MeterId { get; set; }

        /// <summary>
        /// Energy Star Meter Id
        /// </summary>
        [JsonProperty(PropertyName = "pmMeterId")]
        public long? PmMeterId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
