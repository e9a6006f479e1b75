namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class EnergyProjectPlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergyProjectPlaceChild class.
        /// </summary>
        public EnergyProjectPlaceChild()
        {
            // This class has no Validate method. All three values may be null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the EnergyProjectPlaceChild class.
        /// </summary>
        /// <param name="placeId">Unique identifier of the associated project
        /// place</param>
        /// <param name="placeCode">Project place code that is unique within
        /// PriveLix</param>
        /// <param name="placeInfo">Description for the project
        /// place</param>
        public EnergyProjectPlaceChild(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string))
        {
            // PlaceId here corresponds to the PlaceId sent on EnergyProjectCreate and
            // EnergyProjectEdit.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets unique identifier of the associated project place
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        /// <summary>
        /// Gets or sets project place code that is unique within PriveLix
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets description for the project place
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }
    }
}
