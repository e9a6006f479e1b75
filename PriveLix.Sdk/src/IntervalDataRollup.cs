/*
 * Holds one permission record for JSON exchange whose action flag is Run, followed by the
 * permission id, code, name, description, category name and licensing flag. Every property is
 * plainly settable with no validation, and construction hands off to the partial CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// IntervalDataRollup
    /// </summary>
    public partial class IntervalDataRollup
    {
        /// <summary>
        /// Initializes a new instance of the IntervalDataRollup class.
        /// </summary>
        public IntervalDataRollup()
        {
            // Newtonsoft.Json uses this constructor by default and sets properties after it
            // returns.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the IntervalDataRollup class.
        /// </summary>
        public IntervalDataRollup(bool? run = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            // No argument is checked. new IntervalDataRollup(run: false) yields Run as false and
            // every other property null.
            Run = run;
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
        /// A nullable flag, so false and a missing key give different values: false versus null.
        /// </summary>
        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

        /// <summary>
        /// The numeric id as sent, or null if the key is absent.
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

        [JsonProperty(PropertyName = "isLicensed")]
        public bool? IsLicensed { get; set; }

    }
}
