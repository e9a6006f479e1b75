namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The name of a list copy.
    /// </summary>
    public partial class ListCopy
    {
        /// <summary>
        /// Initializes a new instance of the ListCopy class.
        /// </summary>
        public ListCopy()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListCopy class.
        /// </summary>
        public ListCopy(string listInfo)
        {
            ListInfo = listInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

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
