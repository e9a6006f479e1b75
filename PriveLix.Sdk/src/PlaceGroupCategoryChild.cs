/*
 * Plain data carrier for a place group category's id, code and info text, mapped to and from
 * camelCase JSON by Newtonsoft attributes; every property is nullable, so a missing JSON key reads
 * as null rather than 0.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupCategoryChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupCategoryChild class.
        /// </summary>
        public PlaceGroupCategoryChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupCategoryChild class.
        /// </summary>
        public PlaceGroupCategoryChild(int? placeGroupCategoryId = default(int?), string placeGroupCategoryCode = default(string), string placeGroupCategoryInfo = default(string))
        {
            // The optional-argument constructor defaults each value to null, so calling it with no
            // arguments gives the same empty object as the parameterless constructor.
            PlaceGroupCategoryId = placeGroupCategoryId;
            PlaceGroupCategoryCode = placeGroupCategoryCode;
            PlaceGroupCategoryInfo = placeGroupCategoryInfo;
        }

        /// <summary>
        /// The PropertyName string, not the C# name, is the wire key: renaming the property keeps
        /// the JSON mapping, but editing this string breaks it.
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupCategoryId")]
        public int? PlaceGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCategoryCode")]
        public string PlaceGroupCategoryCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupCategoryInfo")]
        public string PlaceGroupCategoryInfo { get; set; }

    }
}
