namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The bills of a list whose export hold is set (empty filters take all).
    /// </summary>
    public partial class ListActionExportHold
    {
        /// <summary>
        /// Initializes a new instance of the ListActionExportHold class.
        /// </summary>
        public ListActionExportHold()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListActionExportHold class.
        /// </summary>
        public ListActionExportHold(bool exportHold, IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            ExportHold = exportHold;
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

        [JsonProperty(PropertyName = "exportHold")]
        public bool ExportHold { get; set; }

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
