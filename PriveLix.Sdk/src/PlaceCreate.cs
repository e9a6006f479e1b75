/*
 * Builds the body for creating a place and checks it before sending. PlaceCode and PlaceInfo are
 * required strings, and ParentPlaceId and PlaceTypeId are non-nullable ints. The remaining five
 * fields are optional. Validate enforces non-null and maximum-length rules on the strings and then
 * delegates to Address.Validate when an address is present.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceCreate
    {
        /// <summary>
        /// Initializes a new instance of the PlaceCreate class.
        /// </summary>
        public PlaceCreate()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceCreate class.
        /// </summary>
        public PlaceCreate(string placeCode, string placeInfo, int parentPlaceId, int placeTypeId, int? primaryUseId = default(int?), System.DateTime? buildDate = default(System.DateTime?), AddressChild address = default(AddressChild), string weatherStationCode = default(string), string placeDescription = default(string))
        {
            // All nine values are stored unchecked. A caller must invoke Validate itself to catch
            // a null code or info, or a string that is too long.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            ParentPlaceId = parentPlaceId;
            PlaceTypeId = placeTypeId;
            PrimaryUseId = primaryUseId;
            BuildDate = buildDate;
            Address = address;
            WeatherStationCode = weatherStationCode;
            PlaceDescription = placeDescription;
        }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// ParentPlaceId and PlaceTypeId cannot be null, so an object built with the empty
        /// constructor holds 0 in both. Validate does not inspect them, nor PrimaryUseId or
        /// BuildDate.
        /// </summary>
        [JsonProperty(PropertyName = "parentPlaceId")]
        public int ParentPlaceId { get; set; }

        [JsonProperty(PropertyName = "placeTypeId")]
        public int PlaceTypeId { get; set; }

        [JsonProperty(PropertyName = "primaryUseId")]
        public int? PrimaryUseId { get; set; }

        [JsonProperty(PropertyName = "buildDate")]
        public System.DateTime? BuildDate { get; set; }

        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        [JsonProperty(PropertyName = "weatherStationCode")]
        public string WeatherStationCode { get; set; }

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
            // The required-field checks come first and run in order, so a request missing both
            // PlaceCode and PlaceInfo reports PlaceCode. An empty string counts as present and
            // passes.
            if (PlaceCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceCode");
            }
            if (PlaceInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceInfo");
            }
            if (PlaceCode != null)
            {
                // The length limits differ by field: PlaceCode 32, PlaceInfo 50,
                // WeatherStationCode 32 and PlaceDescription 4000. For example, a 51-character
                // PlaceInfo throws MaxLength with 50, while a 50-character one passes.
                if (PlaceCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceCode", 32);
                }
                if (PlaceCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceCode", 0);
                }
            }
            if (PlaceInfo != null)
            {
                if (PlaceInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceInfo", 50);
                }
                if (PlaceInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceInfo", 0);
                }
            }
            // Address is optional and is validated only when it is non-null. Any exception it
            // raises propagates unchanged, after the PlaceCode and PlaceInfo checks have already
            // passed.
            if (Address != null)
            {
                Address.Validate();
            }
            // WeatherStationCode and PlaceDescription are optional. A null value skips their
            // checks entirely, and only a non-null value over its limit throws.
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
                // A 4001-character PlaceDescription throws MaxLength with 4000. This is the last
                // check, so it is reached only when every earlier field has passed.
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
