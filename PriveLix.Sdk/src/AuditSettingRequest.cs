using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// AuditSettingRequest
    /// </summary>
    public class AuditSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the AuditSettingRequest class.
        /// </summary>
        public AuditSettingRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AuditSettingRequest class.
        /// </summary>
        public AuditSettingRequest(string settingStatus = null, int? minimumCost = default(int?), IList<int?> assignees = null)
        {
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
        }

        /// <summary>
        /// A free string. Allowed values are not checked here.
        /// </summary>
        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Assignees are sent as ids, while AuditSettingResponse returns them as UserChild objects.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

    }
}
