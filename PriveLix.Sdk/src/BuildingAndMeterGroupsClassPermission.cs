namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permissions around building and meter groups.
    /// </summary>
    public partial class BuildingAndMeterGroupsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the BuildingAndMeterGroupsClassPermission class.
        /// </summary>
        public BuildingAndMeterGroupsClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BuildingAndMeterGroupsClassPermission class.
        /// </summary>
        public BuildingAndMeterGroupsClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?))
        {
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }
    }
}
