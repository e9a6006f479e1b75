/*
 * Builds the request body for creating a user-defined field: type, name, data type id, display
 * order and optional select values. UdfType, Name, DataTypeId and DisplayOrder are required
 * constructor arguments, yet the parameterless constructor leaves the strings null and the ints 0.
 * Validate checks both strings for null first, then their lengths, then each select value in turn,
 * and throws the first ValidationException it meets.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class UDFCreate
    {
        /// <summary>
        /// Initializes a new instance of the UDFCreate class.
        /// </summary>
        public UDFCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UDFCreate class.
        /// </summary>
        public UDFCreate(string udfType, string name, int dataTypeId, int displayOrder, IList<UDFSelectValueCreate> udfSelectValues = default(IList<UDFSelectValueCreate>))
        {
            UdfType = udfType;
            Name = name;
            // These ints can't be null, so an unset value is 0, and Validate doesn't check them.
            DataTypeId = dataTypeId;
            DisplayOrder = displayOrder;
            UdfSelectValues = udfSelectValues;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "udfType")]
        public string UdfType { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "dataTypeId")]
        public int DataTypeId { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "udfSelectValues")]
        public IList<UDFSelectValueCreate> UdfSelectValues { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Both null checks run before any length check: with a 40-character UdfType and a null
            // Name, the error is CannotBeNull for Name, not MaxLength.
            if (UdfType == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UdfType");
            }
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            if (UdfType != null)
            {
                // A 32-character string passes, while 33 characters throws MaxLength with the
                // limit 32.
                if (UdfType.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UdfType", 32);
                }
                if (UdfType.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UdfType", 0);
                }
            }
            if (Name != null)
            {
                if (Name.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 32);
                }
                if (Name.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Name", 0);
                }
            }
            if (UdfSelectValues != null)
            {
                // Null elements are skipped; every other element runs
                // UDFSelectValueCreate.Validate, which rejects a null Value or one over 255
                // characters and stops at the first failure.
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
