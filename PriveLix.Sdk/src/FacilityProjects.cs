/*
 * Holds one permission record in JSON form with nullable create, edit and delete flags plus the
 * permission's id, code, name, description, category name and licensed flag. JsonProperty ties
 * each property to its camelCase key, and Json.NET builds instances through the parameterless
 * constructor. No field is validated or required.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class FacilityProjects
    {
        /// <summary>
        /// Initializes a new instance of the FacilityProjects class.
        /// </summary>
        public FacilityProjects()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FacilityProjects class.
        /// </summary>
        public FacilityProjects(bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // Each argument is assigned unchanged with no checks, and an omitted flag stays null,
            // so new FacilityProjects(create: true) yields Create true while Edit and Delete are
            // null and not false.
            Create = create;
            Edit = edit;
            Delete = delete;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
        }

        /// <summary>
        /// The three flags are independent; nothing here makes Edit or Delete depend on Create.
        /// </summary>
        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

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
