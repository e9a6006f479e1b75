/*
 * Carries the use outlier-analysis setting to send as JSON, with the same four fields as the
 * demand request type. Nothing is validated here, so any property, including Sensitivity and
 * SettingStatus, can be left null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AbnormalBillUseWithOutlierAnalysisSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillUseWithOutlierAnalysisSettingRequest class.
        /// </summary>
        public AbnormalBillUseWithOutlierAnalysisSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillUseWithOutlierAnalysisSettingRequest class.
        /// </summary>
        public AbnormalBillUseWithOutlierAnalysisSettingRequest(string sensitivity = default(string), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            Sensitivity = sensitivity;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            // CustomInit follows the assignments so that a partial implementation sees the
            // assigned values.
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "sensitivity")]
        public string Sensitivity { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        /// <summary>
        /// This type has no range check on this value.
        /// </summary>
        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Assignees are sent as nullable int ids, whereas the use response type returns UserChild
        /// objects.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

    }
}
