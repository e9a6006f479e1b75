/*
 * Represents one permission record for JSON transfer: a Manage flag, the permission's id, code,
 * name, description and category name, and a licensing flag. Every property is nullable, so each
 * field is optional both when constructing and when deserializing. No validation is done here.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SendNotifications
    {
        /// <summary>
        /// Initializes a new instance of the SendNotifications class.
        /// </summary>
        public SendNotifications()
        {
          // The parameterless constructor lets Newtonsoft.Json create the object and then fill the
          // properties from their JSON keys.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SendNotifications class.
        /// </summary>
        public SendNotifications(bool? manage = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // All arguments default to null, so named arguments can set any subset. For example,
            // new SendNotifications(manage: true) leaves the other six properties null.
            Manage = manage;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The nullable bool distinguishes an absent manage key (null) from an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }

        /// <summary>
        /// PermissionId and the text fields after it identify the permission, separate from the
        /// Manage grant flag.
        /// </summary>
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

        /// <summary>
        /// IsLicensed is null when the key is missing, which is not the same as false.
        /// </summary>
        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }
    }
}
