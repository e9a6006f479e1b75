/*
 * Holds a meter group category as returned in a response body, mapping each JSON field named in
 * its JsonProperty attributes onto a nullable property. It has no Validate method, so nothing
 * checks its values, and a field missing from the JSON leaves its property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    public class MeterCategoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterCategoryResponse class.
        /// </summary>
        public MeterCategoryResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterCategoryResponse class.
        /// </summary>
        public MeterCategoryResponse(int? meterGroupCategoryId = default(int?), string meterGroupCategoryCode = default(string), string meterGroupCategoryInfo = default(string), bool? autoGroup = default(bool?), int? numberOfGroups = default(int?), int? numberOfGroupsWithVisibleMembers = default(int?))
        {
            // Each constructor argument defaults to null, so callers can pass any subset by name
            // and the rest stay unset, the same as a JSON field that is absent.
            MeterGroupCategoryId = meterGroupCategoryId;
            MeterGroupCategoryCode = meterGroupCategoryCode;
            MeterGroupCategoryInfo = meterGroupCategoryInfo;
            AutoGroup = autoGroup;
            NumberOfGroups = numberOfGroups;
            NumberOfGroupsWithVisibleMembers = numberOfGroupsWithVisibleMembers;
        }

        [JsonProperty(PropertyName = "meterGroupCategoryId")]
        public int? MeterGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategoryCode")]
        public string MeterGroupCategoryCode { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategoryInfo")]
        public string MeterGroupCategoryInfo { get; set; }

        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        [JsonProperty(PropertyName = "numberOfGroups")]
        public int? NumberOfGroups { get; set; }

        /// <summary>
        /// Kept separate from NumberOfGroups; nothing here relates the two counts, so neither is
        /// derived from the other.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfGroupsWithVisibleMembers")]
        public int? NumberOfGroupsWithVisibleMembers { get; set; }

    }
}
