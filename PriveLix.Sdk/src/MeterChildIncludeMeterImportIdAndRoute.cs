/*
 * Extends the summary meter shape with an import id string and a nested RouteChild, again mapped
 * to JSON by the names in its JsonProperty attributes. It restates every MeterChild property
 * instead of deriving from MeterChild, so it cannot be passed where a MeterChild is expected
 * without copying fields across. Nothing validates it, and absent JSON fields leave properties
 * null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    public class MeterChildIncludeMeterImportIdAndRoute
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludeMeterImportIdAndRoute class.
        /// </summary>
        public MeterChildIncludeMeterImportIdAndRoute()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludeMeterImportIdAndRoute class.
        /// </summary>
        public MeterChildIncludeMeterImportIdAndRoute(string meterImportId = default(string), RouteChild route = default(RouteChild), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // The two extra values come first in the constructor, ahead of the shared meter
            // fields, so positional calls must follow that order; every parameter defaults to
            // null.
            MeterImportId = meterImportId;
            Route = route;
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
        /// MeterImportId is a string separate from the numeric MeterId, and nothing here ties one
        /// to the other.
        /// </summary>
        [JsonProperty(PropertyName = "meterImportId")]
        public string MeterImportId { get; set; }

        /// <summary>
        /// Route is stored as given, so a null route simply leaves the nested object absent.
        /// </summary>
        [JsonProperty(PropertyName = "route")]
        public RouteChild Route { get; set; }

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
