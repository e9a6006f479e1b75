/*
 * Combines the summary meter fields with the meter's parent place and a list of
 * ChannelLatestReading entries, one entry for each element of the JSON channels array. A missing
 * channels field leaves the list null rather than empty. The class repeats the MeterChild
 * properties instead of inheriting them and has no Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public class MeterChildIncludePlaceChannelLatestReading
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludePlaceChannelLatestReading class.
        /// </summary>
        public MeterChildIncludePlaceChannelLatestReading()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludePlaceChannelLatestReading class.
        /// </summary>
        public MeterChildIncludePlaceChannelLatestReading(IList<ChannelLatestReading> channels = default(IList<ChannelLatestReading>), PlaceChild parentPlace = default(PlaceChild), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // The channels list is stored by reference, so later edits to the caller's list are
            // seen through Channels; passing nothing leaves it null.
            Channels = channels;
            ParentPlace = parentPlace;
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

        /// <summary>
        /// Code that iterates Channels must allow for null, since no constructor or initializer
        /// creates an empty list; an empty JSON array yields a list with zero entries.
        /// </summary>
        [JsonProperty(PropertyName = "channels")]
        public IList<ChannelLatestReading> Channels { get; set; }

        [JsonProperty(PropertyName = "parentPlace")]
        public PlaceChild ParentPlace { get; set; }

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

        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
