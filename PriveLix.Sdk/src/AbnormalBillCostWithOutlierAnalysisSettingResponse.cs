/*
 * Holds an abnormal bill cost outlier-analysis setting as it comes back in JSON. Each property is
 * bound to a camelCase key by its JsonProperty attribute, and both constructors end by calling
 * CustomInit. Every member is a string, a nullable int or a list, so a key missing from the
 * payload leaves its property null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AbnormalBillCostWithOutlierAnalysisSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillCostWithOutlierAnalysisSettingResponse class.
        /// </summary>
        public AbnormalBillCostWithOutlierAnalysisSettingResponse()
        {
            // CustomInit is a partial hook; if no other part of the class implements it, this call
            // does nothing.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AbnormalBillCostWithOutlierAnalysisSettingResponse class.
        /// </summary>
        public AbnormalBillCostWithOutlierAnalysisSettingResponse(string sensitivity = default(string), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            Sensitivity = sensitivity;
            SettingStatus = settingStatus;
            SettingCode = settingCode;
            SettingDescription = settingDescription;
            MinimumCost = minimumCost;
            Assignees = assignees;
            // CustomInit runs after every property is assigned, so an implementation sees the
            // constructor's values.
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
        /// Holds UserChild objects, not the nullable int ids that the demand and use request types
        /// in this document send.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }

    }
}
