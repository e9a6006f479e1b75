/*
 * Holds a place group category as the service returns it: its id, code and info strings, an
 * auto-group flag and two group counts. Every value type is nullable, so a key missing from the
 * JSON leaves null rather than 0 or false.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceCategoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceCategoryResponse class.
        /// </summary>
        public PlaceCategoryResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceCategoryResponse class.
        /// </summary>
        public PlaceCategoryResponse(int? placeGroupCategoryId = default(int?), string placeGroupCategoryCode = default(string), string placeGroupCategoryInfo = default(string), bool? autoGroup = default(bool?), int? numberOfGroups = default(int?), int? numberOfGroupsWithVisibleMembers = default(int?))
        {
            // The constructor takes the six values in a different order from the request type,
            // with id first and code before info. Positional callers must follow this list, not
            // PlaceCategoryRequest's.
            PlaceGroupCategoryId = placeGroupCategoryId;
            PlaceGroupCategoryCode = placeGroupCategoryCode;
            PlaceGroupCategoryInfo = placeGroupCategoryInfo;
            AutoGroup = autoGroup;
            NumberOfGroups = numberOfGroups;
            NumberOfGroupsWithVisibleMembers = numberOfGroupsWithVisibleMembers;
        }

        [JsonProperty(PropertyName = "placeGroupCategoryId")]
        public int? PlaceGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCategoryCode")]
        public string PlaceGroupCategoryCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupCategoryInfo")]
        public string PlaceGroupCategoryInfo { get; set; }

        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        /// <summary>
        /// NumberOfGroups and NumberOfGroupsWithVisibleMembers are independent values. Nothing here
        /// checks that the second stays at or below the first.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfGroups")]
        public int? NumberOfGroups { get; set; }

        [JsonProperty(PropertyName = "numberOfGroupsWithVisibleMembers")]
        public int? NumberOfGroupsWithVisibleMembers { get; set; }

    }
}
