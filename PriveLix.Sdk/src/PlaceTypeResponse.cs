namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The Place Type response schema
    /// </summary>
    public partial class PlaceTypeResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceTypeResponse class.
        /// </summary>
        public PlaceTypeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceTypeResponse class.
        /// </summary>
        /// <param name="placeTypeId">The PlaceType Id</param>
        /// <param name="placeTypeCode">The PlaceType Code</param>
        /// <param name="placeTypeInfo">The PlaceType description</param>
        /// <param name="structure">True if this PlaceType is a Structure,
        /// false otherwise</param>
        public PlaceTypeResponse(int? placeTypeId = default(int?), string placeTypeCode = default(string), string placeTypeInfo = default(string), bool? structure = default(bool?))
        {
            // All fields are optional and nullable. The response shape has no Validate method, so
            // lengths are not checked when a type is read back.
            PlaceTypeId = placeTypeId;
            PlaceTypeCode = placeTypeCode;
            PlaceTypeInfo = placeTypeInfo;
            // Structure is a nullable flag, and null means the JSON did not include it. Callers
            // must not treat null as false.
            Structure = structure;
        }

        /// <summary>
        /// Gets or sets the PlaceType Id
        /// </summary>
        [JsonProperty(PropertyName = "placeTypeId")]
        public int? PlaceTypeId { get; set; }

        /// <summary>
        /// Gets or sets the PlaceType Code
        /// </summary>
        [JsonProperty(PropertyName = "placeTypeCode")]
        public string PlaceTypeCode { get; set; }

        /// <summary>
        /// Gets or sets the PlaceType description
        /// </summary>
        [JsonProperty(PropertyName = "placeTypeInfo")]
        public string PlaceTypeInfo { get; set; }

        /// <summary>
        /// Gets or sets true if this PlaceType is a Structure, false
        /// otherwise
        /// </summary>
        [JsonProperty(PropertyName = "structure")]
        public bool? Structure { get; set; }

    }
}
