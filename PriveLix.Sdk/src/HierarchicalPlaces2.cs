/*
 * Serves as the alternating level of the place tree. It carries exactly the fields and JSON keys
 * of HierarchicalPlaces, but its PlaceChildren are HierarchicalPlaces, so a tree read from JSON
 * switches between the two types at each depth. MeterChildren stay MeterChild at every level.
 * Construction assigns the arguments unchanged and then calls the partial CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;


    /// <summary>
    /// Place
    /// </summary>
    public partial class HierarchicalPlaces2
    {
        /// <summary>
        /// Initializes a new instance of the HierarchicalPlaces2 class.
        /// </summary>
        public HierarchicalPlaces2()
        {
            // This is the default Newtonsoft.Json construction path, so CustomInit runs before any
            // key is read.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the HierarchicalPlaces2 class.
        /// </summary>
        public HierarchicalPlaces2(int? parentId = default(int?), int? placeId = default(int?), string placeInfo = default(string), string placeCode = default(string), int? placeTypeId = default(int?), bool? hasChildren = default(bool?), bool? hasPlaceChildren = default(bool?), bool? hasMeterChildren = default(bool?), bool? hasActiveChildren = default(bool?), bool? hasActiveMeterChildren = default(bool?), IList<MeterChild> meterChildren = default(IList<MeterChild>), IList<HierarchicalPlaces> placeChildren = default(IList<HierarchicalPlaces>))
        {
            // The twelve arguments map one to one onto the properties and omitted ones remain
            // null. For example, new HierarchicalPlaces2(placeId: 3, placeTypeId: 2) leaves
            // PlaceCode and both lists null.
            ParentId = parentId;
            PlaceId = placeId;
            PlaceInfo = placeInfo;
            PlaceCode = placeCode;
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
            
        /// <summary>
        /// A nullable id whose JSON key stays parentId even if the C# property is renamed, because
        /// the attribute fixes the wire name.
        /// </summary>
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
        /// Typed as HierarchicalPlaces, the other half of the cycle. A depth-three JSON tree read
        /// as HierarchicalPlaces yields HierarchicalPlaces, then HierarchicalPlaces2, then
        /// HierarchicalPlaces.
        /// </summary>
        [JsonProperty(PropertyName = "placeChildren")]
        public IList<HierarchicalPlaces> PlaceChildren { get; set; }
    }
}
