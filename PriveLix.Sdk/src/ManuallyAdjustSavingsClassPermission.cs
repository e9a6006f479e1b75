namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to manually adjust savings.
    /// </summary>
    public partial class ManuallyAdjustSavingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ManuallyAdjustSavingsClassPermission class.
        /// </summary>
        public ManuallyAdjustSavingsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ManuallyAdjustSavingsClassPermission class.
        /// </summary>
        public ManuallyAdjustSavingsClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
