/*
 * Holds one place entry for JSON exchange through Newtonsoft.Json, with each property bound to a
 * camelCase key by its JsonProperty attribute. Both constructors finish by calling the partial
 * CustomInit hook, which is compiled away when no other part of the class implements it. Validate
 * requires PlaceCode and PlaceInfo to be non-null and caps them at 32 and 50 characters. It then
 * hands validation down to Address when one is set, while ParentPath and PlaceType are left
 * unchecked.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class SearchPlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the SearchPlaceChild
        /// class.
        /// </summary>
        public SearchPlaceChild()
        {
          // With no CustomInit implementation, every property keeps its default of null after this
          // constructor.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchPlaceChild
        /// class.
        /// </summary>
        public SearchPlaceChild(string placeCode, string placeInfo, int? placeId = default(int?), PlaceTypeResponse placeType = default(PlaceTypeResponse), AddressChild address = default(AddressChild), IList<SearchParentPlaceChild> parentPath = default(IList<SearchParentPlaceChild>))
        {
            // placeCode and placeInfo are required parameters but may still be passed as null;
            // only Validate rejects that.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceType = placeType;
            Address = address;
            ParentPath = parentPath;
            // CustomInit runs after all assignments, so an implementation sees the passed-in
            // values and can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Nullable, so a missing placeId key deserializes to null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType { get; set; }

        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        /// <summary>
        /// The list is stored as given, and Validate does not walk its items.
        /// </summary>
        [JsonProperty(PropertyName = "parentPath")]
        public IList<SearchParentPlaceChild> ParentPath { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks come before the length checks, so a null PlaceCode reports
            // CannotBeNull instead of reaching the length tests.
            if (PlaceCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceCode");
            }
            if (PlaceInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceInfo");
            }
            if (this.PlaceCode != null)
            {
                // For example, a 33-character code throws with MaxLength 32, while a 32-character
                // code passes.
                if (this.PlaceCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceCode", 32);
                }
                if (this.PlaceCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceCode", 0);
                }
            }
            if (this.PlaceInfo != null)
            {
                // For example, a 51-character PlaceInfo throws with MaxLength 50.
                if (this.PlaceInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceInfo", 50);
                }
                if (this.PlaceInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceInfo", 0);
                }
            }
            // Address is optional, so it is validated only when present, and its own Validate may
            // throw out of this call.
            if (this.Address != null)
            {
                this.Address.Validate();
            }
        }
    }
}
