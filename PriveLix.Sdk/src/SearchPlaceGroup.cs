namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SearchPlaceGroup
    {
        /// <summary>
        /// Initializes a new instance of the SearchPlaceGroup class.
        /// </summary>
        public SearchPlaceGroup()
        {
          // With the parameterless constructor, Result stays null until it is set or filled from
          // JSON.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchPlaceGroup class.
        /// </summary>
        public SearchPlaceGroup(PlaceGroupChild result = default(PlaceGroupChild))
        {
            Result = result;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Result is serialized under "result" and may be null, because this class has no Validate
        /// method.
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public PlaceGroupChild Result { get; set; }
    }
}
