using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Meter group
    /// </summary>
    public class GroupMeterGroupResponse
    {
        /// <summary>
        /// Initializes a new instance of the GroupMeterGroupResponse class.
        /// </summary>
        public GroupMeterGroupResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GroupMeterGroupResponse class.
        /// </summary>
        public GroupMeterGroupResponse(int? meterGroupId = default(int?), string meterGroupCode = default(string), string meterGroupInfo = default(string), bool? autoGroup = default(bool?), int? memberCount = default(int?), int? memberCountWithTopmost = default(int?), MeterGroupCategoryChild meterGroupCategory = default(MeterGroupCategoryChild), bool? limitMembersByTopmost = default(bool?), bool? userDefinedAutoGroup = default(bool?), IList<FilterResponse> userDefinedAutoGroupFilters = default(IList<FilterResponse>), System.DateTime? lastUpdated = default(System.DateTime?), string memberCommodityCode = default(string))
        {
            // Assignment only. The counts are nullable, and nothing checks that MemberCount and
            // MemberCountWithTopmost agree. AutoGroup is false when membership was set by hand.
            // UserDefinedAutoGroup and its filter list arrive separately, so the list may be null
            // or empty even when the flag is true, and the filters may appear without the flag
            // being set. LimitMembersByTopmost, LastUpdated and MemberCommodityCode are stored as
            // given. The filter list and category object are held by reference, not copied, so
            // changing them also changes this response. MemberCommodityCode is the commodity that
            // members are filtered by, not a commodity the group itself owns.
            MeterGroupId = meterGroupId;
            MeterGroupCode = meterGroupCode;
            MeterGroupInfo = meterGroupInfo;
            AutoGroup = autoGroup;
            MemberCount = memberCount;
            MemberCountWithTopmost = memberCountWithTopmost;
            MeterGroupCategory = meterGroupCategory;
            LimitMembersByTopmost = limitMembersByTopmost;
            UserDefinedAutoGroup = userDefinedAutoGroup;
            UserDefinedAutoGroupFilters = userDefinedAutoGroupFilters;
            LastUpdated = lastUpdated;
            MemberCommodityCode = memberCommodityCode;
        }

        /// <summary>
        /// Gets or sets the ID of the meter groups
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupId")]
        public int? MeterGroupId { get; set; }

        /// <summary>
        /// Gets or sets the code of the meter groups
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupCode")]
        public string MeterGroupCode { get; set; }

        /// <summary>
        /// Gets or sets the description of the meter group
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupInfo")]
        public string MeterGroupInfo { get; set; }

        /// <summary>
        /// Gets or sets this value will be false if the group's membership
        /// has been manually set. Otherwise, it will return True.
        /// </summary>
        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        /// <summary>
        /// Gets or sets number of members in this group.
        /// </summary>
        [JsonProperty(PropertyName = "memberCount")]
        public int? MemberCount { get; set; }

        /// <summary>
        /// Gets or sets number of group members in this group.
        /// </summary>
        [JsonProperty(PropertyName = "memberCountWithTopmost")]
        public int? MemberCountWithTopmost { get; set; }

        /// <summary>
        /// Gets or sets category of the meter group
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupCategory")]
        public MeterGroupCategoryChild MeterGroupCategory { get; set; }

        /// <summary>
        /// Gets or sets this determines if this group has a top level
        /// topmost.
        /// </summary>
        [JsonProperty(PropertyName = "limitMembersByTopmost")]
        public bool? LimitMembersByTopmost { get; set; }

        /// <summary>
        /// Gets or sets determines if this group has a user defined auto
        /// group
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedAutoGroup")]
        public bool? UserDefinedAutoGroup { get; set; }

        /// <summary>
        /// Gets or sets list of filters that constitute this meter groups
        /// membership. This list is sometimes also used to make the meter
        /// group a UDAG.
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedAutoGroupFilters")]
        public IList<FilterResponse> UserDefinedAutoGroupFilters { get; set; }

        /// <summary>
        /// Gets or sets determines the last time the group had a change in
        /// membership
        /// </summary>
        [JsonProperty(PropertyName = "lastUpdated")]
        public System.DateTime? LastUpdated { get; set; }

        /// <summary>
        /// Gets or sets the code for the commodity this meter group has
        /// members filtered by
        /// </summary>
        [JsonProperty(PropertyName = "memberCommodityCode")]
        public string MemberCommodityCode { get; set; }

    }
}
