namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and the approval to set on them.
    /// </summary>
    public partial class BillActionApprove
    {
        /// <summary>
        /// Initializes a new instance of the BillActionApprove class.
        /// </summary>
        public BillActionApprove()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionApprove class.
        /// </summary>
        public BillActionApprove(IList<int?> billIds, bool approve)
        {
            BillIds = billIds;
            Approve = approve;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "approve")]
        public bool Approve { get; set; }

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
