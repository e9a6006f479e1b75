namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Changes to a dynamic list.
    /// </summary>
    public partial class ListEdit
    {
        /// <summary>
        /// Initializes a new instance of the ListEdit class.
        /// </summary>
        public ListEdit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListEdit class.
        /// </summary>
        public ListEdit(string listInfo, string description = default(string))
        {
            ListInfo = listInfo;
            Description = description;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "listInfo")]
        public string ListInfo { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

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
