namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to view the chargebacks module.
    /// </summary>
    public partial class ChargebacksModuleClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ChargebacksModuleClassPermission class.
        /// </summary>
        public ChargebacksModuleClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebacksModuleClassPermission class.
        /// </summary>
        public ChargebacksModuleClassPermission(bool? view = default(bool?))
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
