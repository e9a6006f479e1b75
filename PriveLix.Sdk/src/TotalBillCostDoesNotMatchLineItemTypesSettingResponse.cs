/*
 * Carries the setting for bills whose total cost does not match line item types, as returned in
 * JSON: line item type names, status, code, description, minimum cost and assigned users. Compared
 * with TotalBillCostDoesNotMatchLineItemTypesSettingRequest, it adds the code and description and
 * holds assignees as UserChild objects rather than int? ids. Neither class validates its values.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TotalBillCostDoesNotMatchLineItemTypesSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TotalBillCostDoesNotMatchLineItemTypesSettingResponse class.
        /// </summary>
        public TotalBillCostDoesNotMatchLineItemTypesSettingResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TotalBillCostDoesNotMatchLineItemTypesSettingResponse class.
        /// </summary>
        public TotalBillCostDoesNotMatchLineItemTypesSettingResponse(IList<string> lineItemTypes = default(IList<string>), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            // Arguments are stored as given, so omitted ones stay null, and CustomInit runs after
            // them.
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

        /// <summary>
        /// Line item types are plain strings, and no set of allowed values is checked here.
        /// </summary>
        [JsonProperty(PropertyName = "lineItemTypes")]
        public IList<string> LineItemTypes { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        [JsonProperty(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        /// <summary>
        /// MinimumCost is an int? with no lower or upper bound here.
        /// </summary>
        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }
    }
}
