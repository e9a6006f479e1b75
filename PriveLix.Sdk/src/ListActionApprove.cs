namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The bills of a list to approve or unapprove (empty filters take all).
    /// </summary>
    public partial class ListActionApprove
    {
        /// <summary>
        /// Initializes a new instance of the ListActionApprove class.
        /// </summary>
        public ListActionApprove()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListActionApprove class.
        /// </summary>
        public ListActionApprove(bool approve, IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            Approve = approve;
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
