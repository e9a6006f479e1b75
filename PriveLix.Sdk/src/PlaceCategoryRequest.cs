/*
 * Carries the code and info strings for a place group category request and checks them before they
 * are sent. Validate requires both to be non-null and at most 32 characters each, throwing a
 * ValidationException that names the first field to fail.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceCategoryRequest
    {
        /// <summary>
        /// Initializes a new instance of the PlaceCategoryRequest class.
        /// </summary>
        public PlaceCategoryRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceCategoryRequest class.
        /// </summary>
        public PlaceCategoryRequest(string placeGroupCategoryInfo, string placeGroupCategoryCode)
        {
            // The parameterless constructor leaves both strings null, so Validate fails until both
            // are set. This constructor takes them as required arguments, but it does not check
            // them.
            PlaceGroupCategoryInfo = placeGroupCategoryInfo;
            PlaceGroupCategoryCode = placeGroupCategoryCode;
        }

        [JsonProperty(PropertyName = "placeGroupCategoryInfo")]
        public string PlaceGroupCategoryInfo { get; set; }

        [JsonProperty(PropertyName = "placeGroupCategoryCode")]
        public string PlaceGroupCategoryCode { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks run before any length check, and Info is checked before Code. When
            // both are null, the exception names PlaceGroupCategoryInfo, and an empty string
            // passes.
            if (PlaceGroupCategoryInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceGroupCategoryInfo");
            }
            if (PlaceGroupCategoryCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceGroupCategoryCode");
            }
            if (PlaceGroupCategoryInfo != null)
            {
                // A 33-character value throws MaxLength with a limit of 32, while exactly 32
                // characters passes. PlaceGroupCategoryCode below gets the same limit.
                if (PlaceGroupCategoryInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceGroupCategoryInfo", 32);
                }
                if (PlaceGroupCategoryInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceGroupCategoryInfo", 0);
                }
            }
            if (PlaceGroupCategoryCode != null)
            {
                if (PlaceGroupCategoryCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceGroupCategoryCode", 32);
                }
                if (PlaceGroupCategoryCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceGroupCategoryCode", 0);
                }
            }
        }
    }
}
