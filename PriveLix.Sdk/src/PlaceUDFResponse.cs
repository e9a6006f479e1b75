namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The Place UDF response schema.
    /// </summary>
    public partial class PlaceUDFResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceUDFResponse class.
        /// </summary>
        public PlaceUDFResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceUDFResponse class.
        /// </summary>
        /// <param name="placeId">The Place Id</param>
        /// <param name="placeCode">The Place Code</param>
        /// <param name="placeInfo">The Place Info</param>
        /// <param name="udfs"></param>
        public PlaceUDFResponse(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), System.Collections.Generic.IList<UDFFieldChild> udfs = default(System.Collections.Generic.IList<UDFFieldChild>))
        {
            // The identifying fields are nullable and set independently. A response may carry UDFs
            // without a PlaceId, so lookups by id must handle null.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            // Udfs keeps the list instance passed in and may be null rather than empty. Callers
            // must check for null before iterating.
            Udfs = udfs;
        }

        /// <summary>
        /// Gets or sets the Place Id
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        /// <summary>
        /// Gets or sets the Place Code
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets the Place Info
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "udfs")]
        public System.Collections.Generic.IList<UDFFieldChild> Udfs { get; set; }

    }
}
