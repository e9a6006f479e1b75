namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Audit setting: a bill contains one of the given line item types.
    /// </summary>
    public partial class BillContainsLineItemTypesSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemTypesSettingRequest class.
        /// </summary>
        public BillContainsLineItemTypesSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemTypesSettingRequest class.
        /// </summary>
        public BillContainsLineItemTypesSettingRequest(IList<string> lineItemTypes = default(IList<string>), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            LineItemTypes = lineItemTypes;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "lineItemTypes")]
        public IList<string> LineItemTypes { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }
    }
}
