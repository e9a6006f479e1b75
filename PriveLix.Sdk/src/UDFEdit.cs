namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class UDFEdit
    {
        /// <summary>
        /// Initializes a new instance of the UDFEdit class.
        /// </summary>
        public UDFEdit()
        {
            // Name stays null here, so Validate throws until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFEdit class.
        /// </summary>
        public UDFEdit(string name, int displayOrder, IList<UDFSelectValueEdit> udfSelectValues = default(IList<UDFSelectValueEdit>))
        {
            // Unlike UDFCreate, edit sends no type or data type, and Name has no length limit in
            // this type.
            Name = name;
            DisplayOrder = displayOrder;
            UdfSelectValues = udfSelectValues;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "udfSelectValues")]
        public IList<UDFSelectValueEdit> UdfSelectValues { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Name is the only required field checked. DisplayOrder is a non-nullable int, so it
            // is always sent.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            // Null entries are skipped. Each present entry must carry a non-null value of at most
            // 255 characters.
            if (UdfSelectValues != null)
            {
                foreach (var element in UdfSelectValues)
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
