/*
 * Holds one meter group as read from the API: Newtonsoft.Json maps each camelCase JSON key named
 * in the attributes onto a nullable property. An instance can be built empty or with every field
 * at once, and both constructors end by calling CustomInit.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter group.
    /// </summary>
    public partial class MeterGroupResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupResponse class.
        /// </summary>
        public MeterGroupResponse()
        {
            // Leaves every property null; Newtonsoft.Json uses a public parameterless constructor
            // like this one when it deserializes a response.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupResponse class.
        /// </summary>
        public MeterGroupResponse(int? meterGroupId = default(int?), string meterGroupCode = default(string), string meterGroupInfo = default(string), bool? autoGroup = default(bool?), MeterGroupCategoryChild meterGroupCategory = default(MeterGroupCategoryChild), bool? userDefinedAutoGroup = default(bool?), DateTime? lastUpdated = default(DateTime?))
        {
            MeterGroupId = meterGroupId;
            MeterGroupCode = meterGroupCode;
            MeterGroupInfo = meterGroupInfo;
            AutoGroup = autoGroup;
            MeterGroupCategory = meterGroupCategory;
            UserDefinedAutoGroup = userDefinedAutoGroup;
            LastUpdated = lastUpdated;
            // CustomInit runs after all seven assignments, so a partial implementation sees the
            // supplied values and may replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The attribute fixes the JSON key, so renaming the C# property leaves the wire name
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupId")]
        public int? MeterGroupId { get; set; }

        [JsonProperty(PropertyName = "meterGroupCode")]
        public string MeterGroupCode { get; set; }

        [JsonProperty(PropertyName = "meterGroupInfo")]
        public string MeterGroupInfo { get; set; }

        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategory")]
        public MeterGroupCategoryChild MeterGroupCategory { get; set; }

        [JsonProperty(PropertyName = "userDefinedAutoGroup")]
        public bool? UserDefinedAutoGroup { get; set; }

        [JsonProperty(PropertyName = "lastUpdated")]
        public DateTime? LastUpdated { get; set; }
    }
}
