namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter group to add the meter to, and whether it is included in charts.
    /// </summary>
    public partial class MeterGroupMember
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupMember class.
        /// </summary>
        public MeterGroupMember()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupMember class.
        /// </summary>
        public MeterGroupMember(int? meterGroupId = default(int?), bool? includeInCharts = default(bool?))
        {
            MeterGroupId = meterGroupId;
            IncludeInCharts = includeInCharts;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterGroupId")]
        public int? MeterGroupId { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }
    }
}
