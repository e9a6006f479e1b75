/*
 * Describes a meter in summary form: its id, code, info text, active flag and calculated and split
 * flags, plus nested MeterTypeChild and CommodityChild objects, each bound to JSON by the name in
 * its JsonProperty attribute. The other MeterChild variants restate these properties rather than
 * inheriting from this class, so adding a field here does not add it to them. It carries no
 * Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    public class MeterChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterChild class.
        /// </summary>
        public MeterChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterChild class.
        /// </summary>
        public MeterChild(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // These are plain reference stores, so the nested type and commodity objects are kept
            // as passed, not copied.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterType = meterType;
            Commodity = commodity;
            Active = active;
            IsCalculatedMeter = isCalculatedMeter;
            IsSplitParentMeter = isSplitParentMeter;
            IsSplitChildMeter = isSplitChildMeter;
        }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterType")]
        public MeterTypeChild MeterType { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// The three flags are independent nullable booleans, and null means the field was not set,
        /// which is distinct from false.
        /// </summary>
        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
