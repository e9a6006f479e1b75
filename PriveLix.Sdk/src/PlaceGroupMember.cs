namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Links a place to a group by group id, with a chart flag. Both fields are nullable.
    /// </summary>
    public class PlaceGroupMember
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupMember class.
        /// </summary>
        public PlaceGroupMember()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupMember class.
        /// </summary>
        public PlaceGroupMember(int? placeGroupId = default(int?), bool? includeInCharts = default(bool?))
        {
            // Stores the arguments without checks.
            PlaceGroupId = placeGroupId;
            IncludeInCharts = includeInCharts;
        }

        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId { get; set; }

        [JsonProperty(PropertyName = "includeInCharts")]
        public bool? IncludeInCharts { get; set; }

    }
}
