namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to view the buildings and meters module.
    /// </summary>
    public partial class BuildingsAndMetersModuleClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the BuildingsAndMetersModuleClassPermission class.
        /// </summary>
        public BuildingsAndMetersModuleClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BuildingsAndMetersModuleClassPermission class.
        /// </summary>
        public BuildingsAndMetersModuleClassPermission(bool? view = default(bool?))
        {
            View = view;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }
    }
}
