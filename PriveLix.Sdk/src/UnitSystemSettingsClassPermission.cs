/*
 * Holds only the five nullable action flags that UnitSystemSettings also carries (view, create,
 * edit, delete and manage), mapped to the same JSON keys but without the descriptive permission
 * fields.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class UnitSystemSettingsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the UnitSystemSettingsClassPermission class.
        /// </summary>
        public UnitSystemSettingsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitSystemSettingsClassPermission class.
        /// </summary>
        public UnitSystemSettingsClassPermission(bool? view = default(bool?), bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), bool? manage = default(bool?))
        {
            // Each flag defaults to null when its argument is omitted, so unset flags stay
            // distinguishable from false.
            View = view;
            Create = create;
            Edit = edit;
            Delete = delete;
            Manage = manage;
        }

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
