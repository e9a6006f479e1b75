/*
 * Holds the use outlier-analysis setting read back as JSON, with the same six properties as the
 * cost and demand response types. Each property maps to a camelCase key and every property is
 * nullable. The class has no Validate method, so absent values simply stay null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AbnormalBillUseWithOutlierAnalysisSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillUseWithOutlierAnalysisSettingResponse class.
        /// </summary>
        public AbnormalBillUseWithOutlierAnalysisSettingResponse()
        {
            // The hook runs even with no arguments, so code placed in CustomInit applies to both
            // construction paths.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillUseWithOutlierAnalysisSettingResponse class.
        /// </summary>
        public AbnormalBillUseWithOutlierAnalysisSettingResponse(string sensitivity = default(string), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            Sensitivity = sensitivity;
            SettingStatus = settingStatus;
            // SettingCode and SettingDescription are set here but have no counterpart on the use
            // request type.
            SettingCode = settingCode;
            SettingDescription = settingDescription;
            MinimumCost = minimumCost;
            Assignees = assignees;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "sensitivity")]
        public string Sensitivity { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        [JsonProperty(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// These are UserChild objects, unlike the int ids taken by the request type.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }

    }
}
