namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Audit setting: a bill contains one of the given line item descriptions.
    /// </summary>
    public partial class BillContainsLineItemDescriptionsSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemDescriptionsSettingRequest class.
        /// </summary>
        public BillContainsLineItemDescriptionsSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemDescriptionsSettingRequest class.
        /// </summary>
        public BillContainsLineItemDescriptionsSettingRequest(IList<string> lineItemDescriptions = default(IList<string>), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            LineItemDescriptions = lineItemDescriptions;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "lineItemDescriptions")]
        public IList<string> LineItemDescriptions { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }
    }
}
