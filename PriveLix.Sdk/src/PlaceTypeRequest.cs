namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The Place Type request schema.
    /// </summary>
    public partial class PlaceTypeRequest
    {
        /// <summary>
        /// Initializes a new instance of the PlaceTypeRequest class.
        /// </summary>
        public PlaceTypeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceTypeRequest class.
        /// </summary>
        /// <param name="placeTypeInfo">The description of the Place
        /// Type</param>
        public PlaceTypeRequest(string placeTypeInfo)
        {
            // The parameterless constructor leaves PlaceTypeInfo null, which Validate rejects. A
            // request built that way must have the field set before it is validated.
            PlaceTypeInfo = placeTypeInfo;
        }

        /// <summary>
        /// Gets or sets the description of the Place Type
        /// </summary>
        [JsonProperty(PropertyName = "placeTypeInfo")]
        public string PlaceTypeInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check runs first, so the length checks below only ever see a non-null
            // string. An empty string passes, because only null is refused.
            if (PlaceTypeInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceTypeInfo");
            }
            if (PlaceTypeInfo != null)
            {
                // The description is limited to 32 characters, the same limit UnitInfo uses. A
                // 33-character description throws MaxLength with the limit 32.
                if (PlaceTypeInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceTypeInfo", 32);
                }
                if (PlaceTypeInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceTypeInfo", 0);
                }
            }
        }
    }
}
