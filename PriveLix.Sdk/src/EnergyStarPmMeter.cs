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
    /// EnergyStarPmMeter
    /// </summary>
    public partial class EnergyStarPmMeter
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPmMeter class.
        /// </summary>
        public EnergyStarPmMeter() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPmMeter class.
        /// </summary>
        public EnergyStarPmMeter(long? pmMeterId = default(long?), string pmMeterName = default(string), string pmCommodityCode = default(string), string pmUnitCode = default(string), MeterChild meter = default(MeterChild), UnitChild unit = default(UnitChild))
        {
            // The benchmarking meter id is a long, while local ids elsewhere are int. Meter and
            // Unit may be null until the meter is linked.
            PmMeterId = pmMeterId;
            PmMeterName = pmMeterName;
            PmCommodityCode = pmCommodityCode;
            PmUnitCode = pmUnitCode;
            Meter = meter;
            Unit = unit;
        }

        /// <summary>
        /// Meter Id
        /// </summary>
        [JsonProperty(PropertyName = "pmMeterId")]
        public long? PmMeterId { get; set; }

        /// <summary>
        /// Meter Name
        /// </summary>
        [JsonProperty(PropertyName = "pmMeterName")]
        public string PmMeterName { get; set; }

        /// <summary>
        /// Commodity Code
        /// </summary>
        [JsonProperty(PropertyName = "pmCommodityCode")]
        public string PmCommodityCode { get; set; }

        /// <summary>
        /// Unit Code
        /// </summary>
        [JsonProperty(PropertyName = "pmUnitCode")]
        public string PmUnitCode { get; set; }

        /// <summary>
        /// PriveLix Meter to match your EnergyStar meter. It will be updated as
        /// you use the Link endpoints.
        /// </summary>
        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// Contains the unit data for the PM metrics
        /// </summary>
        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

    }
}
