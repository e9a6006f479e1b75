namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Place edit model
    /// </summary>
    public partial class PlaceEdit
    {
        /// <summary>
        /// Initializes a new instance of the PlaceEdit class.
        /// </summary>
        public PlaceEdit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceEdit class.
        /// </summary>
        public PlaceEdit(string placeCode, string placeInfo, int parentPlaceId, int placeTypeId, int? primaryUseId = default(int?), System.DateTime? buildDate = default(System.DateTime?), AddressChild address = default(AddressChild), string weatherStationCode = default(string), string placeDescription = default(string))
        {
            // PlaceCode and PlaceInfo are required, yet the constructor assigns them without any
            // check. Validate enforces the rule, so call it before sending.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            // ParentPlaceId and PlaceTypeId are non-nullable ints, so an unset value serializes as
            // 0. A ParentPlaceId of 0 marks a root-level place.
            ParentPlaceId = parentPlaceId;
            PlaceTypeId = placeTypeId;
            PrimaryUseId = primaryUseId;
            BuildDate = buildDate;
            Address = address;
            WeatherStationCode = weatherStationCode;
            // PlaceDescription defaults to null when it is not supplied.
            // A null value leaves it unset, and Validate then skips it.
            PlaceDescription = placeDescription;
        }

        /// <summary>
        /// Gets or sets place code
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets place name
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Gets or sets place's parent id (0 if new place is root-level)
        /// </summary>
        [JsonProperty(PropertyName = "parentPlaceId")]
        public int ParentPlaceId { get; set; }

        /// <summary>
        /// Gets or sets place type id
        /// </summary>
        [JsonProperty(PropertyName = "placeTypeId")]
        public int PlaceTypeId { get; set; }

        /// <summary>
        /// Gets or sets primary use id. Null if not specified
        /// </summary>
        [JsonProperty(PropertyName = "primaryUseId")]
        public int? PrimaryUseId { get; set; }

        /// <summary>
        /// Gets or sets the date the building was built, null if not specified
        /// </summary>
        [JsonProperty(PropertyName = "buildDate")]
        public System.DateTime? BuildDate { get; set; }

        /// <summary>
        /// Gets or sets simple address of the place
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        /// <summary>
        /// Gets or sets weather station code for the closest weather station,
        /// null if not specified
        /// </summary>
        [JsonProperty(PropertyName = "weatherStationCode")]
        public string WeatherStationCode { get; set; }

        /// <summary>
        /// Gets or sets place Description id
        /// </summary>
        [JsonProperty(PropertyName = "placeDescription")]
        public string PlaceDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks come before the length checks so that a missing required field
            // reports CannotBeNull instead of a length error.
            if (PlaceCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceCode");
            }
            if (PlaceInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceInfo");
            }
            // This guard always holds after the check above. The length limit is 32 characters,
            // and a length of exactly 32 passes.
            if (PlaceCode != null)
            {
                if (PlaceCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceCode", 32);
                }
                // A string length is never negative, so this branch never throws. An empty
                // PlaceCode passes validation.
                if (PlaceCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceCode", 0);
                }
            }
            if (PlaceInfo != null)
            {
                // PlaceInfo allows up to 50 characters; an empty string passes.
                if (PlaceInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceInfo", 50);
                }
                if (PlaceInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceInfo", 0);
                }
            }
            // Address is optional, and when present its own rules run here. The first failure
            // throws, and nothing after it is checked.
            if (Address != null)
            {
                Address.Validate();
            }
            // WeatherStationCode is optional. When set, it is limited to 32 characters.
            if (WeatherStationCode != null)
            {
                if (WeatherStationCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "WeatherStationCode", 32);
                }
                if (WeatherStationCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "WeatherStationCode", 0);
                }
            }
            if (PlaceDescription != null)
            {
                // PlaceDescription allows up to 4000 characters. The default value is null and
                // is not checked here.
                if (PlaceDescription.Length > 4000)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceDescription", 4000);
                }
                if (PlaceDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceDescription", 0);
                }
            }
        }
    }
}
