namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Whether a bill header field is hidden or required during bill entry.
    /// </summary>
    public partial class BillHeaderWorkflowChild
    {
        /// <summary>
        /// Initializes a new instance of the BillHeaderWorkflowChild class.
        /// </summary>
        public BillHeaderWorkflowChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillHeaderWorkflowChild class.
        /// </summary>
        public BillHeaderWorkflowChild(bool? hide = default(bool?), bool? required = default(bool?))
        {
            Hide = hide;
            Required = required;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "hide")]
        public bool? Hide { get; set; }

        [JsonProperty(PropertyName = "required")]
        public bool? Required { get; set; }
    }
}
