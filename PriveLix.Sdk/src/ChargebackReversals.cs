/*
 * Holds the chargeback-reversal permission as a JSON model: one nullable run flag plus the
 * permission's id, code, name, description, category name and license flag, each mapped to a
 * camel-case JSON key by its JsonProperty attribute. Instances come either from the all-arguments
 * constructor or from the parameterless one, which Json.NET uses before filling the properties
 * through their setters.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Permission to reverse chargebacks.
    /// </summary>
    public partial class ChargebackReversals
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackReversals class.
        /// </summary>
        public ChargebackReversals()
        {
            // CustomInit is the only step here; if no implementing declaration exists, C# removes
            // this call entirely.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackReversals class.
        /// </summary>
        public ChargebackReversals(bool? run = default(bool?), int? permissionId = default(int?), string permissionCode = default(string), string permissionName = default(string), string description = default(string), string permissionCategoryName = default(string), bool? isLicensed = default(bool?))
        {
            Run = run;
            PermissionId = permissionId;
            PermissionCode = permissionCode;
            PermissionName = permissionName;
            Description = description;
            PermissionCategoryName = permissionCategoryName;
            IsLicensed = isLicensed;
            // CustomInit runs after every assignment, so any value it sets there wins over the
            // matching argument.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Null means the flag was not given, which is a different state from false.
        /// </summary>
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
