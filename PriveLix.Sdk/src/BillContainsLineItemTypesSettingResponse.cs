namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Audit setting: a bill contains one of the given line item types.
    /// </summary>
    public partial class BillContainsLineItemTypesSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemTypesSettingResponse class.
        /// </summary>
        public BillContainsLineItemTypesSettingResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillContainsLineItemTypesSettingResponse class.
        /// </summary>
        public BillContainsLineItemTypesSettingResponse(IList<string> lineItemTypes = default(IList<string>), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            LineItemTypes = lineItemTypes;
            SettingStatus = settingStatus;
            SettingCode = settingCode;
            SettingDescription = settingDescription;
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
