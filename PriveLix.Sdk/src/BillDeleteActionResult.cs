namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How many bills were selected and deleted.
    /// </summary>
    public partial class BillDeleteActionResult
    {
        /// <summary>
        /// Initializes a new instance of the BillDeleteActionResult class.
        /// </summary>
        public BillDeleteActionResult()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillDeleteActionResult class.
        /// </summary>
        public BillDeleteActionResult(int? selected = default(int?), int? deleted = default(int?))
        {
            Selected = selected;
            Deleted = deleted;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "selected")]
        public int? Selected { get; set; }

        [JsonProperty(PropertyName = "deleted")]
        public int? Deleted { get; set; }
    }
}
