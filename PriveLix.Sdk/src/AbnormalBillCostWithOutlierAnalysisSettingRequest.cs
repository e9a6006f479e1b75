namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Education Web API - Setting Model used to edit Abnormal Bill Cost data setting
    /// </summary>
    public class AbnormalBillCostWithOutlierAnalysisSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the AbnormalBillCostWithOutlierAnalysisSettingRequest
        /// class.
        /// </summary>
        public AbnormalBillCostWithOutlierAnalysisSettingRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AbnormalBillCostWithOutlierAnalysisSettingRequest
        /// class.
        /// </summary>
        /// <param name="sensitivity">Sensitivity name from PriveLix's option
        /// dropdown. Possible values include: 'Low Sensitivity', 'Standard
        /// Sensitivity', 'High Sensitivity', 'Custom Sensitivity'</param>
        public AbnormalBillCostWithOutlierAnalysisSettingRequest(string sensitivity = default(string), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            // Values are stored as given, with no check against the documented sensitivity names.
            Sensitivity = sensitivity;
            SettingStatus = settingStatus;
            // A null minimum cost stays null.
            MinimumCost = minimumCost;
            // The list reference is stored as given, not copied, so later changes by the caller
            // show through.
            Assignees = assignees;
        }

        /// <summary>
        /// Gets or sets sensitivity name from PriveLix's option dropdown.
        /// Possible values include: 'Custom Sensitivity', 'High
        /// Sensitivity', 'Low Sensitivity', 'Standard Sensitivity'
        /// </summary>
        [JsonProperty(PropertyName = "sensitivity")]
        public string Sensitivity { get; set; }

        /// <summary>
        /// Gets or sets possible values include: 'Not Enabled', 'Enabled'
        /// </summary>
        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset is distinct from a minimum cost of zero.
        /// </summary>
        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Gets or sets users to automatically assign bill to
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

    }
}
