namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and the void flag to set on them.
    /// </summary>
    public partial class BillActionVoid
    {
        /// <summary>
        /// Initializes a new instance of the BillActionVoid class.
        /// </summary>
        public BillActionVoid()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionVoid class.
        /// </summary>
        public BillActionVoid(IList<int?> billIds, bool @void)
        {
            BillIds = billIds;
            Void = @void;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "void")]
        public bool Void { get; set; }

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
