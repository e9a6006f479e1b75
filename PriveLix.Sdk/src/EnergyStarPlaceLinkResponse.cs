using PriveLix;
using System.Collections;
using System.Collections.Generic;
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
    /// EnergyStarPlaceLinkResponse
    /// </summary>
    public partial class EnergyStarPlaceLinkResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceLinkResponse class.
        /// </summary>
        public EnergyStarPlaceLinkResponse() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceLinkResponse class.
        /// </summary>
        public EnergyStarPlaceLinkResponse(PlaceChild place = default(PlaceChild), long? pmPropertyId = default(long?), IList<EnergyStarMeterLinkChild> meters = default(IList<EnergyStarMeterLinkChild>))
        {
            // This is a read model pairing the local place with the benchmarking property id and
            // the per-meter link details. Any part may be null.
            Place = place;
            PmPropertyId = pmPropertyId;
            Meters = meters;
        }

        /// <summary>
        /// Place
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// Property Id
        /// </summary>
        [JsonProperty(PropertyName = "pmPropertyId")]
        public long? PmPropertyId { get; set; }

        /// <summary>
        /// Meters
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public IList<EnergyStarMeterLinkChild> Meters { get; set; }

    }
}
