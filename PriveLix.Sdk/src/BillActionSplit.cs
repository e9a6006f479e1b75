namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids to split or recalculate in a chargeback job.
    /// </summary>
    public partial class BillActionSplit
    {
        /// <summary>
        /// Initializes a new instance of the BillActionSplit class.
        /// </summary>
        public BillActionSplit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionSplit class.
        /// </summary>
        public BillActionSplit(IList<int?> billIds, bool? recalculate = default(bool?), string comment = default(string))
        {
            BillIds = billIds;
            Recalculate = recalculate;
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "recalculate")]
        public bool? Recalculate { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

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
