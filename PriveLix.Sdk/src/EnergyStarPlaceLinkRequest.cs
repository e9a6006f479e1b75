using PriveLix;
using System.Collections;
using System.Collections.Generic;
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
    /// EnergyStarPlaceLinkRequest
    /// </summary>
    public partial class EnergyStarPlaceLinkRequest
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceLinkRequest class.
        /// </summary>
        public EnergyStarPlaceLinkRequest() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceLinkRequest class.
        /// </summary>
        public EnergyStarPlaceLinkRequest(long? pmPropertyId = default(long?), IList<EnergyStarMeterLinkRequest> meters = default(IList<EnergyStarMeterLinkRequest>))
        {
            // This class has no Validate method, so the meter requests in Meters are not validated
            // through it. A null PmPropertyId and a null Meters list are both accepted.
            PmPropertyId = pmPropertyId;
            Meters = meters;
        }

        /// <summary>
        /// Energy Star Property Id
        /// </summary>
        [JsonProperty(PropertyName = "pmPropertyId")]
        public long? PmPropertyId { get; set; }

        /// <summary>
        /// Meters
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public IList<EnergyStarMeterLinkRequest> Meters { get; set; }

    }
}
