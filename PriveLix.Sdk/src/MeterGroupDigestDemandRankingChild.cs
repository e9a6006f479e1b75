/*
 * Pairs a cost and a value figure with the same meter description fields as MeterGroupDigestChild,
 * so a single object carries both the meter and its numbers. It does not inherit from
 * MeterGroupDigestChild: the ten shared properties are declared again, and a change to either
 * type's fields must be copied to the other by hand. Newtonsoft.Json maps all twelve properties by
 * key, and nothing is sorted, computed or validated here.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterGroupDigestDemandRankingChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterGroupDigestDemandRankingChild class.
        /// </summary>
        public MeterGroupDigestDemandRankingChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterGroupDigestDemandRankingChild class.
        /// </summary>
        public MeterGroupDigestDemandRankingChild(double? cost = default(double?), double? value = default(double?), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), string meterDisplay = default(string), CommodityChild commodity = default(CommodityChild), bool? includeInCharts = default(bool?), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // Cost and Value come first in this constructor, ahead of the meter fields, whereas
            // MeterGroupDigestChild starts with meterId; moving a positional call between the two
            // types means reordering its arguments.
            Cost = cost;
            Value = value;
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

        /// <summary>
        /// Both figures are nullable doubles, so ordering rows by them needs a rule for null. For
        /// example, OrderByDescending(x =&gt; x.Value) puts null rows after every number, because
        /// the default comparer ranks null below any value.
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterDisplay")]
        public string MeterDisplay { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
