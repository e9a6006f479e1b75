/*
 * Holds an audit setting as returned in JSON: its status, code and description strings, a minimum
 * cost and the list of assigned users. Where AuditSettingRequest lists assignees as integer ids,
 * this type carries them as UserChild objects. Properties bind to camelCase keys via JsonProperty,
 * and none are checked.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// AuditSettingResponse
    /// </summary>
    public class AuditSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the AuditSettingResponse class.
        /// </summary>
        public AuditSettingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AuditSettingResponse class.
        /// </summary>
        public AuditSettingResponse(string settingStatus = null, string settingCode = null, string settingDescription = null, int? minimumCost = default(int?), IList<UserChild> assignees = null)
        {
            SettingStatus = settingStatus;
            SettingCode = settingCode;
            SettingDescription = settingDescription;
            MinimumCost = minimumCost;
            // The assignees list reference is stored as passed, so later changes to the caller's
            // list show through this property.
            Assignees = assignees;
        }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        [JsonProperty(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }

    }
}
