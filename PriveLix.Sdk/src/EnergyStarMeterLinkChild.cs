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
    /// EnergyStarMeterLinkChild
    /// </summary>
    public partial class EnergyStarMeterLinkChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarMeterLinkChild class.
        /// </summary>
        public EnergyStarMeterLinkChild() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarMeterLinkChild class.
        /// </summary>
        public EnergyStarMeterLinkChild(MeterChild meter = default(MeterChild), long? pmMeterId = default(long?), double? usePerDay = default(double?), UnitChild useUnit = default(UnitChild), double? costPerDay = default(double?), UnitChild costUnit = default(UnitChild), bool? energyStarCompatible = default(bool?))
        {
            // The local meter is a nested object, while the benchmarking meter is a long id. Use
            // and cost per day each come with their own unit object. Any of these may be null.
            Meter = meter;
            PmMeterId = pmMeterId;
            UsePerDay = usePerDay;
            UseUnit = useUnit;
            CostPerDay = costPerDay;
            CostUnit = costUnit;
            EnergyStarCompatible = energyStarCompatible;
        }

        /// <summary>
        /// Meter
        /// </summary>
        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// Portfolio Manager Meter Id
        /// </summary>
        [JsonProperty(PropertyName = "pmMeterId")]
        public long? PmMeterId { get; set; }

        /// <summary>
        /// Portfolio Manager Use Per Day
        /// </summary>
        [JsonProperty(PropertyName = "usePerDay")]
        public double? UsePerDay { get; set; }

        /// <summary>
        /// Use Unit
        /// </summary>
        [JsonProperty(PropertyName = "useUnit")]
        public UnitChild UseUnit { get; set; }

        /// <summary>
        /// Portfolio Manager Cost Per Day
        /// </summary>
        [JsonProperty(PropertyName = "costPerDay")]
        public double? CostPerDay { get; set; }

        /// <summary>
        /// Cost Unit
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Energy Star Compatible
        /// </summary>
        [JsonProperty(PropertyName = "energyStarCompatible")]
        public bool? EnergyStarCompatible { get; set; }

    }
}
