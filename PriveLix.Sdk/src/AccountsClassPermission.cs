using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Only the four action flags, with no permission identity. The same JSON names as in Accounts
    /// let that type's flags map onto this one.
    /// </summary>
    public class AccountsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the AccountsClassPermission class.
        /// </summary>
        public AccountsClassPermission() { }

        /// <summary>
        /// Initializes a new instance of the AccountsClassPermission class.
        /// </summary>
        public AccountsClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?))
        {
            // Null means "not sent", so callers should compare each flag with true rather than
            // treating null as allowed.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
        }

        /// <summary>
        /// Gets or sets view
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        /// <summary>
        /// Gets or sets create
        /// </summary>
        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        /// <summary>
        /// Gets or sets edit
        /// </summary>
        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        /// <summary>
        /// Gets or sets delete
        /// </summary>
        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

    }
}
