/*
 * Request body describing a place group: its info text, category id, a limit-members-by-topmost
 * flag, a list of automatic group filters and a list of manual member ids, serialized by
 * Newtonsoft under the camelCase keys in the attributes. Validate throws Microsoft.Rest's
 * ValidationException when the info text is null or longer than 255 characters, or when any filter
 * fails its own Validate.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class PlaceGroupRequest
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupRequest class.
        /// </summary>
        public PlaceGroupRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupRequest class.
        /// </summary>
        public PlaceGroupRequest(string placeGroupInfo, int placeGroupCategoryId, bool limitMembersByTopmost, IList<FilterEdit> automaticGroupFilters = default(IList<FilterEdit>), IList<int?> manualGroupMembers = default(IList<int?>))
        {
            // The first three arguments have no defaults, so this constructor cannot be called
            // without them; the parameterless constructor leaves PlaceGroupInfo null, which
            // Validate rejects.
            PlaceGroupInfo = placeGroupInfo;
            PlaceGroupCategoryId = placeGroupCategoryId;
            LimitMembersByTopmost = limitMembersByTopmost;
            AutomaticGroupFilters = automaticGroupFilters;
            ManualGroupMembers = manualGroupMembers;
        }

        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo { get; set; }

        /// <summary>
        /// PlaceGroupCategoryId and LimitMembersByTopmost are int and bool rather than nullables,
        /// so they cannot be null, and an object left unset carries 0 and false instead of omitting
        /// them.
        /// </summary>
        [JsonProperty(PropertyName = "placeGroupCategoryId")]
        public int PlaceGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "limitMembersByTopmost")]
        public bool LimitMembersByTopmost { get; set; }

        [JsonProperty(PropertyName = "automaticGroupFilters")]
        public IList<FilterEdit> AutomaticGroupFilters { get; set; }

        /// <summary>
        /// Elements are int?, so the list may hold nulls; Validate does not inspect this list.
        /// </summary>
        [JsonProperty(PropertyName = "manualGroupMembers")]
        public IList<int?> ManualGroupMembers { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null value is rejected first with CannotBeNull, before any length check runs.
            if (PlaceGroupInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceGroupInfo");
            }
            if (PlaceGroupInfo != null)
            {
                // The limit is 255 as counted by string.Length: a 255-character value passes, and
                // a 256-character value throws MaxLength.
                if (PlaceGroupInfo.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PlaceGroupInfo", 255);
                }
                if (PlaceGroupInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PlaceGroupInfo", 0);
                }
            }
            // A null filter list is allowed and skipped, and null entries inside it are skipped
            // too. Each other FilterEdit runs its own Validate, and an exception from it
            // propagates and stops the loop at the first failure.
            if (AutomaticGroupFilters != null)
            {
                foreach (var element in AutomaticGroupFilters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
