namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A member of a meter group.
    /// </summary>
    public partial class MeterGroupMemberChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupMemberChild class.
        /// </summary>
        public MeterGroupMemberChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupMemberChild class.
        /// </summary>
        public MeterGroupMemberChild(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), PlaceChild place = default(PlaceChild), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? includeInCharts = default(bool?))
        {
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            Place = place;
            MeterType = meterType;
            Commodity = commodity;
            IncludeInCharts = includeInCharts;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        [JsonProperty(PropertyName = "meterType")]
        public MeterTypeChild MeterType { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }
    }
}
