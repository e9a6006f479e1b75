namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The bills of a list to move to another account (empty filters take all; explicit ids pick items).
    /// </summary>
    public partial class BillActionMoveList
    {
        /// <summary>
        /// Initializes a new instance of the BillActionMoveList class.
        /// </summary>
        public BillActionMoveList()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionMoveList class.
        /// </summary>
        public BillActionMoveList(int destinationAccountId, IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            DestinationAccountId = destinationAccountId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "filters")]
        public IList<QuickFilter> Filters { get; set; }

        [JsonProperty(PropertyName = "explicitlyIncludedIds")]
        public IList<int?> ExplicitlyIncludedIds { get; set; }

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
            if (Filters != null)
            {
                foreach (var element in Filters)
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
