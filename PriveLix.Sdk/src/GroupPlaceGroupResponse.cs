using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Place group
    /// </summary>
    public class GroupPlaceGroupResponse
    {
        /// <summary>
        /// Initializes a new instance of the GroupPlaceGroupResponse class.
        /// </summary>
        public GroupPlaceGroupResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GroupPlaceGroupResponse class.
        /// </summary>
        /// <param name="placeGroupId">ID of the place group.</param>
        /// <param name="placeGroupCode">The CODE of the place group (a unique
        /// identifier like &quot;NAME&quot;).</param>
        /// <param name="placeGroupInfo">The INFO (DESCRIPTION) of the place
        /// group.</param>
        /// <param name="autoGroup">Determines if this is an auto group,
        /// otherwise the membership of this group has been manually
        /// set.</param>
        /// <param name="memberCount">Number of members in this
        /// group.</param>
        /// <param name="memberCountWithTopmost">Number of group members in
        /// this group.</param>
        /// <param name="placeGroupCategory">Category of the place
        /// group.</param>
        /// <param name="limitMembersByTopmost">Determines if this group has a
        /// top level topmost.</param>
        /// <param name="userDefinedAutoGroup">Determines if this group has
        /// user defined auto group.</param>
        /// <param name="userDefinedAutoGroupFilters">A list of filters that
        /// constitute this accounts group of UDAG. This list is sometimes
        /// also used to make the group a UDAG.</param>
        /// <param name="lastUpdated">Determines the last time the group had a
        /// change in membership.</param>
        public GroupPlaceGroupResponse(int? placeGroupId = default(int?), string placeGroupCode = default(string), string placeGroupInfo = default(string), bool? autoGroup = default(bool?), int? memberCount = default(int?), int? memberCountWithTopmost = default(int?), PlaceGroupCategoryChild placeGroupCategory = default(PlaceGroupCategoryChild), bool? limitMembersByTopmost = default(bool?), bool? userDefinedAutoGroup = default(bool?), IList<FilterResponse> userDefinedAutoGroupFilters = default(IList<FilterResponse>), System.DateTime? lastUpdated = default(System.DateTime?))
        {
            PlaceGroupId = placeGroupId;
            PlaceGroupCode = placeGroupCode;
            PlaceGroupInfo = placeGroupInfo;
            AutoGroup = autoGroup;
            MemberCount = memberCount;
            MemberCountWithTopmost = memberCountWithTopmost;
            PlaceGroupCategory = placeGroupCategory;
            LimitMembersByTopmost = limitMembersByTopmost;
            UserDefinedAutoGroup = userDefinedAutoGroup;
            UserDefinedAutoGroupFilters = userDefinedAutoGroupFilters;
            LastUpdated = lastUpdated;
        }

        /// <summary>
        /// Gets or sets ID of the place group.
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId {get; set; }
        
        /// <summary>
        /// Gets or sets the CODE of the place group (a unique identifier like
        /// &quot;NAME&quot;).
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupCode")]
        public string PlaceGroupCode {get; set; }
        
        /// <summary>
        /// Gets or sets the INFO (DESCRIPTION) of the place group.
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo {get; set; }
        
        /// <summary>
        /// Gets or sets determines if this is an auto group, otherwise the
        /// membership of this group has been manually set.
        /// </summary>
        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup {get; set; }
        
        /// <summary>
        /// Gets or sets number of members in this group.
        /// </summary>
        [JsonProperty(PropertyName = "memberCount")]
        public int? MemberCount {get; set; }
        
        /// <summary>
        /// Gets or sets number of group members in this group.
        /// </summary>
        [JsonProperty(PropertyName = "memberCountWithTopmost")]
        public int? MemberCountWithTopmost {get; set; }
        
        /// <summary>
        /// Gets or sets category of the place group.
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupCategory")]
        public PlaceGroupCategoryChild PlaceGroupCategory {get; set; }
        
        /// <summary>
        /// Gets or sets determines if this group has a top level topmost.
        /// </summary>
        [JsonProperty(PropertyName = "limitMembersByTopmost")]
        public bool? LimitMembersByTopmost {get; set; }
        
        /// <summary>
        /// Gets or sets determines if this group has user defined auto group.
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedAutoGroup")]
        public bool? UserDefinedAutoGroup {get; set; }
        
        /// <summary>
        /// Gets or sets a list of filters that constitute this accounts group
        /// of UDAG. This list is sometimes also used to make the group a UDAG.
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedAutoGroupFilters")]
        public IList<FilterResponse> UserDefinedAutoGroupFilters {get; set; }
        
        /// <summary>
        /// Gets or sets determines the last time the group had a change in
        /// membership.
        /// </summary>
        [JsonProperty(PropertyName = "lastUpdated")]
        public DateTime? LastUpdated {get; set; }
        
    }
}
