namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permissions to view, process and queue chargebacks.
    /// </summary>
    public partial class ChargebacksClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ChargebacksClassPermission class.
        /// </summary>
        public ChargebacksClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebacksClassPermission class.
        /// </summary>
        public ChargebacksClassPermission(bool? view = default(bool?), bool? run = default(bool?), bool? manage = default(bool?))
        {
            View = view;
            Run = run;
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
