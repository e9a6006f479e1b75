/*
 * Represents one node of a place tree exchanged as JSON: ids for the place and its parent, info
 * and code text, a place type id, child flags, and two child lists. Nested places are
 * HierarchicalPlaces2 objects whose PlaceChildren lead back to this type, so the pair alternates
 * down the tree. Meters appear only as MeterChild leaves in MeterChildren.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// HierarchicalPlaces
    /// </summary>
    public partial class HierarchicalPlaces
    {
        /// <summary>
        /// Initializes a new instance of the HierarchicalPlaces class.
        /// </summary>
        public HierarchicalPlaces()
        {
            // Newtonsoft.Json uses this constructor by default, so when a place is read from JSON
            // its properties and child lists are assigned after CustomInit returns.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the HierarchicalPlaces class.
        /// </summary>
        public HierarchicalPlaces(int? parentId = default(int?), int? placeId = default(int?), string placeInfo = default(string), string placeCode = default(string), int? placeTypeId = default(int?), bool? hasChildren = default(bool?), bool? hasPlaceChildren = default(bool?), bool? hasMeterChildren = default(bool?), bool? hasActiveChildren = default(bool?), bool? hasActiveMeterChildren = default(bool?), IList<MeterChild> meterChildren = default(IList<MeterChild>), IList<HierarchicalPlaces2> placeChildren = default(IList<HierarchicalPlaces2>))
        {
            ParentId = parentId;
            PlaceId = placeId;
            PlaceInfo = placeInfo;
            PlaceCode = placeCode;
            // The numeric type id is copied as given, with no lookup or range check here.
            PlaceTypeId = placeTypeId;
            HasChildren = hasChildren;
            HasPlaceChildren = hasPlaceChildren;
            HasMeterChildren = hasMeterChildren;
            HasActiveChildren = hasActiveChildren;
            HasActiveMeterChildren = hasActiveMeterChildren;
            MeterChildren = meterChildren;
            PlaceChildren = placeChildren;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        [JsonProperty(PropertyName = "parentId")]
        public int? ParentId { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeTypeId")]
        public int? PlaceTypeId { get; set; }

        /// <summary>
        /// HasChildren, HasPlaceChildren, HasMeterChildren and the two active flags are independent
        /// values; none of them is computed from MeterChildren or PlaceChildren.
        /// </summary>
        [JsonProperty(PropertyName = "hasChildren")]
        public bool? HasChildren { get; set; }

        [JsonProperty(PropertyName = "hasPlaceChildren")]
        public bool? HasPlaceChildren { get; set; }

        [JsonProperty(PropertyName = "hasMeterChildren")]
        public bool? HasMeterChildren { get; set; }

        [JsonProperty(PropertyName = "hasActiveChildren")]
        public bool? HasActiveChildren { get; set; }

        [JsonProperty(PropertyName = "hasActiveMeterChildren")]
        public bool? HasActiveMeterChildren { get; set; }

        [JsonProperty(PropertyName = "meterChildren")]
        public IList<MeterChild> MeterChildren { get; set; }

        /// <summary>
        /// Null when the JSON omits placeChildren, so code that walks the tree must handle null as
        /// well as an empty list before it recurses.
        /// </summary>
        [JsonProperty(PropertyName = "placeChildren")]
        public IList<HierarchicalPlaces2> PlaceChildren { get; set; }

    }
}
