/*
 * Describes one meter as listed within a meter group: id, code, info and display texts, a nested
 * CommodityChild and five nullable flags. Newtonsoft.Json maps each property to its camel-case
 * key. MeterGroupDigestDemandRankingChild declares the same ten properties again, so a change to
 * one type's fields has to be repeated in the other.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterGroupDigestChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupDigestChild class.
        /// </summary>
        public MeterGroupDigestChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupDigestChild class.
        /// </summary>
        public MeterGroupDigestChild(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), string meterDisplay = default(string), CommodityChild commodity = default(CommodityChild), bool? includeInCharts = default(bool?), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterDisplay = meterDisplay;
            Commodity = commodity;
            IncludeInCharts = includeInCharts;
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

        /// <summary>
        /// MeterDisplay is a separate string from MeterCode and MeterInfo; nothing here builds it
        /// from them, so it can be null while they are set.
        /// </summary>
        [JsonProperty(PropertyName = "meterDisplay")]
        public string MeterDisplay { get; set; }

        /// <summary>
        /// A nested object reference that can itself be null, so check it before reading its
        /// members.
        /// </summary>
        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// The three meter-kind flags are separate nullable bools with no rule here linking them;
        /// compare with == true, since reading .Value on a null throws InvalidOperationException.
        /// </summary>
        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
