/*
 * Describes the topmost place in JSON, either as one place with id, code, info and place type, or
 * as a list of places marked by IsMultiTopmostPlace. It mirrors TopmostCostCenter and, like it,
 * leaves the flag, the list and the single-place fields independent and unchecked.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TopmostPlace
    {
        /// <summary>
        /// Initializes a new instance of the TopmostPlace class.
        /// </summary>
        public TopmostPlace()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TopmostPlace class.
        /// </summary>
        public TopmostPlace(bool? isMultiTopmostPlace = default(bool?), IList<PlaceChild> multiTopmostPlaces = default(IList<PlaceChild>), int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), PlaceTypeResponse placeType = default(PlaceTypeResponse))
        {
            // Values are stored as given, and nothing keeps IsMultiTopmostPlace consistent with
            // MultiTopmostPlaces.
            IsMultiTopmostPlace = isMultiTopmostPlace;
            MultiTopmostPlaces = multiTopmostPlaces;
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            // PlaceType is a nested PlaceTypeResponse assigned as given, and it may be null.
            PlaceType = placeType;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "isMultiTopmostPlace")]
        public bool? IsMultiTopmostPlace { get; set; }

        /// <summary>
        /// A null list stays null; the class never creates an empty one.
        /// </summary>
        [JsonProperty(PropertyName = "multiTopmostPlaces")]
        public IList<PlaceChild> MultiTopmostPlaces { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType { get; set; }
    }
}
