namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A column of a list.
    /// </summary>
    public partial class ListColumnEdit
    {
        /// <summary>
        /// Initializes a new instance of the ListColumnEdit class.
        /// </summary>
        public ListColumnEdit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListColumnEdit class.
        /// </summary>
        public ListColumnEdit(int fieldId, int? displayOrder = default(int?), int? width = default(int?))
        {
            FieldId = fieldId;
            DisplayOrder = displayOrder;
            Width = width;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "fieldId")]
        public int FieldId { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int? Width { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
