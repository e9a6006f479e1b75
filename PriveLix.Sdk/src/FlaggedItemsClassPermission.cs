namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permissions around flagged items.
    /// </summary>
    public partial class FlaggedItemsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the FlaggedItemsClassPermission class.
        /// </summary>
        public FlaggedItemsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlaggedItemsClassPermission class.
        /// </summary>
        public FlaggedItemsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            View = view;
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
