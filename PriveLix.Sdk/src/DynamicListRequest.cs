namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class DynamicListRequest
    {
        /// <summary>
        /// Initializes a new instance of the DynamicListRequest class.
        /// </summary>
        public DynamicListRequest()
        {
            // Both properties stay null. No Validate method exists, so the QuickFilter entries are
            // never checked here.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DynamicListRequest class.
        /// </summary>
        /// <param name="filters">List of filters to apply for dynamic
        /// list</param>
        /// <param name="resetColumns">Whether to reset the columns to
        /// default. Boolean value of true or false</param>
        public DynamicListRequest(IList<QuickFilter> filters = default(IList<QuickFilter>), bool? resetColumns = default(bool?))
        {
            // A null Filters and an empty list are both passed through unchanged.
            Filters = filters;
            ResetColumns = resetColumns;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets list of filters to apply for dynamic list
        /// </summary>
        [JsonProperty(PropertyName = "filters")]
        public IList<QuickFilter> Filters { get; set; }

        /// <summary>
        /// Gets or sets whether to reset the columns to default. Boolean
        /// value of true or false
        /// </summary>
        [JsonProperty(PropertyName = "resetColumns")]
        public bool? ResetColumns { get; set; }
    }
}
