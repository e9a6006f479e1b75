namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Linq;

    /// <summary>
    /// Bill permission class permission
    /// </summary>
    public class BillWorkflowSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// BillWorkflowSettingsClassPermission class.
        /// </summary>
        public BillWorkflowSettingsClassPermission() { }

        /// <summary>
        /// Initializes a new instance of the
        /// BillWorkflowSettingsClassPermission class.
        /// </summary>
        public BillWorkflowSettingsClassPermission(bool? view = default(bool?), bool? manage = default(bool?))
        {
            View = view;
            Manage = manage;
        }

        /// <summary>
        /// View bill workflow permission from the user group's bill permission
        ///             class
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Manage bill workflow permission from the user group's bill
        ///             permission class
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

    }
}
