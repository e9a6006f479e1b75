/*
 * Carries the fields for updating a user-defined field as JSON, along with an optional list of
 * select values. Validate requires a Name of at most 32 characters. It then asks each non-null
 * UDFSelectValueUpdate in the list to validate itself, so a failure anywhere surfaces as one
 * ValidationException.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class UDFUpdate
    {
        /// <summary>
        /// Initializes a new instance of the UDFUpdate class.
        /// </summary>
        public UDFUpdate()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UDFUpdate class.
        /// </summary>
        public UDFUpdate(string name, int dataTypeId, int? udfId = default(int?), IList<UDFSelectValueUpdate> udfSelectValues = default(IList<UDFSelectValueUpdate>))
        {
            // Only name and dataTypeId must be passed. UdfId and UdfSelectValues stay null when
            // their optional arguments are omitted.
            UdfId = udfId;
            Name = name;
            DataTypeId = dataTypeId;
            UdfSelectValues = udfSelectValues;
        }

        [JsonProperty(PropertyName = "udfId")]
        public int? UdfId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "dataTypeId")]
        public int DataTypeId { get; set; }

        [JsonProperty(PropertyName = "udfSelectValues")]
        public IList<UDFSelectValueUpdate> UdfSelectValues { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check runs before the length checks, so a missing Name fails with
            // CannotBeNull rather than with a length rule.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            if (Name != null)
            {
                // A 33-character Name throws MaxLength with limit 32, while 32 characters pass.
                if (Name.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 32);
                }
                if (Name.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Name", 0);
                }
            }
            // A null list passes. Null entries are skipped, and the first element whose Validate
            // throws ends the loop and propagates out of this method.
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
