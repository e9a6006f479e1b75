namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids to delete.
    /// </summary>
    public partial class BillActionDelete
    {
        /// <summary>
        /// Initializes a new instance of the BillActionDelete class.
        /// </summary>
        public BillActionDelete()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionDelete class.
        /// </summary>
        public BillActionDelete(IList<int?> billIds)
        {
            BillIds = billIds;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (BillIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
        }
    }
}
