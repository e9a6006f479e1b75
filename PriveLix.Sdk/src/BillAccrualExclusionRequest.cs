namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and whether they are excluded from accruals.
    /// </summary>
    public partial class BillAccrualExclusionRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillAccrualExclusionRequest class.
        /// </summary>
        public BillAccrualExclusionRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccrualExclusionRequest class.
        /// </summary>
        public BillAccrualExclusionRequest(IList<int?> billIds, bool excludeFromAccruals)
        {
            BillIds = billIds;
            ExcludeFromAccruals = excludeFromAccruals;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "excludeFromAccruals")]
        public bool ExcludeFromAccruals { get; set; }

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
