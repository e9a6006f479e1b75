namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A set of ids.
    /// </summary>
    public partial class ListIds
    {
        /// <summary>
        /// Initializes a new instance of the ListIds class.
        /// </summary>
        public ListIds()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ListIds class.
        /// </summary>
        public ListIds(IList<int?> ids = default(IList<int?>))
        {
            Ids = ids;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "ids")]
        public IList<int?> Ids { get; set; }
    }
}
