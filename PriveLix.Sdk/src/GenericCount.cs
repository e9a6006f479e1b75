namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A count of records.
    /// </summary>
    public partial class GenericCount
    {
        /// <summary>
        /// Initializes a new instance of the GenericCount class.
        /// </summary>
        public GenericCount()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GenericCount class.
        /// </summary>
        public GenericCount(int? count = default(int?))
        {
            Count = count;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "count")]
        public int? Count { get; set; }
    }
}
