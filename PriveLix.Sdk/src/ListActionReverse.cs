namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The bills of a list whose reversed property is set or removed (empty filters take all).
    /// </summary>
    public partial class ListActionReverse
    {
        /// <summary>
        /// Initializes a new instance of the ListActionReverse class.
        /// </summary>
        public ListActionReverse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListActionReverse class.
        /// </summary>
        public ListActionReverse(bool reverse, IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>), BatchCreate batchSettings = default(BatchCreate))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            Reverse = reverse;
            BatchSettings = batchSettings;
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

        [JsonProperty(PropertyName = "reverse")]
        public bool Reverse { get; set; }

        [JsonProperty(PropertyName = "batchSettings")]
        public BatchCreate BatchSettings { get; set; }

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
            if (BatchSettings != null)
            {
                BatchSettings.Validate();
            }
        }
    }
}
