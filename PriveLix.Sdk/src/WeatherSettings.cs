/*
 * Combines the view and manage flags that WeatherSettingsClassPermission also has with the
 * descriptive fields of one permission: its id, code, name, description, category name and
 * licensing flag. Every property is nullable and there is no Validate method, so any mix of
 * present and missing fields is accepted.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WeatherSettings
    {
        public WeatherSettings() { }

        /// <summary>
        /// All eight arguments are optional and stored unchanged. A caller can set just the flags,
        /// e.g. new WeatherSettings(view: true, manage: false), which leaves every permission field
        /// null.
        /// </summary>
        public WeatherSettings(bool? view = null, bool? manage = null, int? permissionId = null, string permissionCode = null, string permissionName = null, string description = null, string permissionCategoryName = null, bool? isLicensed = null)
        {
            View = view;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
