namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The bills of a list whose header custom fields are set (empty filters take all; explicit ids pick items).
    /// </summary>
    public partial class BillHeaderUpdate
    {
        /// <summary>
        /// Initializes a new instance of the BillHeaderUpdate class.
        /// </summary>
        public BillHeaderUpdate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillHeaderUpdate class.
        /// </summary>
        public BillHeaderUpdate(IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>), IList<UDFValue> udfs = default(IList<UDFValue>))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            Udfs = udfs;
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

        [JsonProperty(PropertyName = "udfs")]
        public IList<UDFValue> Udfs { get; set; }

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
