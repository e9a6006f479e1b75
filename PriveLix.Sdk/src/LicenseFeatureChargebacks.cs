/*
 * Carries one permission entry to and from JSON: a nullable View flag, the permission id, code,
 * name and description, its category name, and an IsLicensed flag. JsonProperty attributes fix
 * each camelCase key, and construction through either constructor ends with the partial CustomInit
 * hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// LicenseFeatureChargebacks
    /// </summary>
    public partial class LicenseFeatureChargebacks
    {
        /// <summary>
        /// Initializes a new instance of the LicenseFeatureChargebacks class.
        /// </summary>
        public LicenseFeatureChargebacks()
        {
            // Newtonsoft.Json uses this constructor by default, so during deserialization
            // CustomInit runs while every property is still null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the LicenseFeatureChargebacks class.
        /// </summary>
        public LicenseFeatureChargebacks(bool? view = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // The seven arguments go one to one into the seven properties, with no checks or
            // conversions.
            View = view;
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
        /// A JSON view of false yields false, and an absent key yields null.
        /// </summary>
        [JsonProperty(PropertyName = "view")]
        public bool? View { get; set; }

        [JsonProperty(PropertyName = "permissionId")]
        public int? PermissionId { get; set; }

        [JsonProperty(PropertyName = "permissionCode")]
        public string PermissionCode { get; set; }

        [JsonProperty(PropertyName = "permissionName")]
        public string PermissionName { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Plain text as received; the class does not check it against PermissionId.
        /// </summary>
        [JsonProperty(PropertyName = "permissionCategoryName")]
        public string PermissionCategoryName { get; set; }

        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
