namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A place on the path above a place found by a search.
    /// </summary>
    public partial class SearchParentPlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the SearchParentPlaceChild class.
        /// </summary>
        public SearchParentPlaceChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchParentPlaceChild class.
        /// </summary>
        public SearchParentPlaceChild(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string))
        {
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }
    }
}
