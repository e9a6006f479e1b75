/*
 * Carries the demand outlier-analysis setting to be sent as JSON, with each property mapped to a
 * camelCase key. It has no SettingCode or SettingDescription and no Validate method, so every
 * field may be left null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AbnormalBillDemandWithOutlierAnalysisSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillDemandWithOutlierAnalysisSettingRequest class.
        /// </summary>
        public AbnormalBillDemandWithOutlierAnalysisSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillDemandWithOutlierAnalysisSettingRequest class.
        /// </summary>
        public AbnormalBillDemandWithOutlierAnalysisSettingRequest(string sensitivity = default(string), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            Sensitivity = sensitivity;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            // CustomInit is called last, after the four assignments, so any implementation in
            // another part of the class sees them set.
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "sensitivity")]
        public string Sensitivity { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Assignees are ids as nullable ints, so a null entry is allowed by the type.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

    }
}
