namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to view the dashboards and maps module.
    /// </summary>
    public partial class DashboardAndMapsModuleClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the DashboardAndMapsModuleClassPermission class.
        /// </summary>
        public DashboardAndMapsModuleClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DashboardAndMapsModuleClassPermission class.
        /// </summary>
        public DashboardAndMapsModuleClassPermission(bool? view = default(bool?))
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
