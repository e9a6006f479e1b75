namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to manage all dashboards.
    /// </summary>
    public partial class DashboardAdministratorClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the DashboardAdministratorClassPermission class.
        /// </summary>
        public DashboardAdministratorClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DashboardAdministratorClassPermission class.
        /// </summary>
        public DashboardAdministratorClassPermission(bool? manage = default(bool?))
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
