namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TotalBillCostDoesNotMatchLineItemTypesSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TotalBillCostDoesNotMatchLineItemTypesSettingRequest class.
        /// </summary>
        public TotalBillCostDoesNotMatchLineItemTypesSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TotalBillCostDoesNotMatchLineItemTypesSettingRequest class.
        /// </summary>
        public TotalBillCostDoesNotMatchLineItemTypesSettingRequest(IList<string> lineItemTypes = default(IList<string>), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            LineItemTypes = lineItemTypes;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            // CustomInit runs after the fields are assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// This request has no Validate method, so neither the line item types nor the minimum cost
        /// is checked before sending.
        /// </summary>
        [JsonProperty(PropertyName = "lineItemTypes")]
        public IList<string> LineItemTypes { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Assignees are sent as ids; nullable entries let a null id be included.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }
    }
}
