namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and the account they move to.
    /// </summary>
    public partial class BillActionMove
    {
        /// <summary>
        /// Initializes a new instance of the BillActionMove class.
        /// </summary>
        public BillActionMove()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionMove class.
        /// </summary>
        public BillActionMove(IList<int?> billIds, int destinationAccountId)
        {
            BillIds = billIds;
            DestinationAccountId = destinationAccountId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "destinationAccountId")]
        public int DestinationAccountId { get; set; }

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
