/*
 * Holds one permission record in JSON form with three nullable action flags, edit, delete and run.
 * It also carries the permission's id, code, name, description, category name and licensed flag.
 * Json.NET maps each property to its camelCase key through JsonProperty and uses the parameterless
 * constructor when reading, so keys absent from the payload leave the matching property null.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class ExportBills
    {
        /// <summary>
        /// Initializes a new instance of the ExportBills class.
        /// </summary>
        public ExportBills()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportBills class.
        /// </summary>
        public ExportBills(bool? edit = default(bool?), bool? delete = default(bool?), bool? run = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Each value is copied straight to its property, so new ExportBills(edit: true, run:
            // false) gives Delete and all descriptive fields as null, which is distinct from
            // false.
            Edit = edit;
            Delete = delete;
            Run = run;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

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
