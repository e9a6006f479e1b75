namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A standard dynamic list to create.
    /// </summary>
    public partial class ListCreate
    {
        /// <summary>
        /// Initializes a new instance of the ListCreate class.
        /// </summary>
        public ListCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListCreate class.
        /// </summary>
        public ListCreate(int listTypeId, string listInfo)
        {
            ListTypeId = listTypeId;
            ListInfo = listInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "listTypeId")]
        public int ListTypeId { get; set; }

        [JsonProperty(PropertyName = "listInfo")]
        public string ListInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (ListInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ListInfo");
            }
        }
    }
}
