/*
 * Carries one permission record as read from or written to JSON by Json.NET. It has two nullable
 * access flags, run and manage, next to the permission's id, code, name, description, category
 * name and licensed flag. Each property maps to a camelCase JSON key through its JsonProperty
 * attribute. Every value type is nullable, so a key missing from the payload stays null instead of
 * becoming false or 0.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class ENERGYSTARSubmissions
    {
        /// <summary>
        /// Initializes a new instance of the ENERGYSTARSubmissions class.
        /// </summary>
        public ENERGYSTARSubmissions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ENERGYSTARSubmissions class.
        /// </summary>
        public ENERGYSTARSubmissions(bool? run = default(bool?), bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Each argument is stored unchanged and omitted arguments default to null, so new
            // ENERGYSTARSubmissions(run: true) leaves Manage, PermissionId and all the strings
            // null.
            Run = run;
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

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
