namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to reverse chargebacks.
    /// </summary>
    public partial class ChargebackReversalsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackReversalsClassPermission class.
        /// </summary>
        public ChargebackReversalsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackReversalsClassPermission class.
        /// </summary>
        public ChargebackReversalsClassPermission(bool? run = default(bool?))
        {
            Run = run;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }
    }
}
