using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Place group member
    /// </summary>
    public class GroupPlaceGroupMember
    {
        /// <summary>
        /// Initializes a new instance of the GroupPlaceGroupMember class.
        /// </summary>
        public GroupPlaceGroupMember()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GroupPlaceGroupMember class.
        /// </summary>
        /// <param name="placeId">ID of the place record</param>
        /// <param name="placeCode">The CODE value for the place (a unique
        /// identifier like &quot;NAME&quot;).</param>
        /// <param name="placeInfo">The INFO (DESCRIPTION) value for the
        /// place.</param>
        /// <param name="parent">Place&#39;s parent (only available if
        /// including members).</param>
        /// <param name="placeType">Place type of record.</param>
        /// <param name="includeInCharts">Indicates whether to include this
        /// place group member in Charts and Graphs.</param>
        public GroupPlaceGroupMember(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), PlaceChild parent = default(PlaceChild), PlaceTypeResponse placeType = default(PlaceTypeResponse), bool? includeInCharts = default(bool?))
        {
            // Assignment only. Parent is filled only when the request included members, so a null
            // Parent does not mean the place has no parent. IncludeInCharts is nullable here,
            // unlike in GroupMemberRequest, so null means the service did not say rather than
            // false. PlaceType and Parent are held by reference. PlaceCode is the unique
            // identifier, and PlaceInfo is just its description, which is not checked for
            // uniqueness. Nothing here confirms that PlaceId and PlaceCode point to the same
            // place; both come straight from the service.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            Parent = parent;
            PlaceType = placeType;
            IncludeInCharts = includeInCharts;
        }

        /// <summary>
        /// Gets or sets ID of the place record
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId {get; set; }
        
        /// <summary>
        /// Gets or sets the CODE value for the place (a unique identifier like
        /// &quot;NAME&quot;).
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode {get; set; }
        
        /// <summary>
        /// Gets or sets the INFO (DESCRIPTION) value for the place.
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo {get; set; }
        
        /// <summary>
        /// Gets or sets place&#39;s parent (only available if including
        /// members).
        /// </summary>
        [JsonProperty(PropertyName = "parent")]
        public PlaceChild Parent {get; set; }
        
        /// <summary>
        /// Gets or sets place type of record.
        /// </summary>
        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType {get; set; }
        
        /// <summary>
        /// Gets or sets indicates whether to include this place group member
        /// in Charts and Graphs.
        /// </summary>
        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts {get; set; }
        
    }
}
