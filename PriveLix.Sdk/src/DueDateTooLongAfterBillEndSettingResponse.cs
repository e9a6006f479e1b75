namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class DueDateTooLongAfterBillEndSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// DueDateTooLongAfterBillEndSettingResponse class.
        /// </summary>
        public DueDateTooLongAfterBillEndSettingResponse()
        {
            // This response has no Validate method, so missing fields stay null. Assignees are
            // full user records here, while the request sends bare IDs.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// DueDateTooLongAfterBillEndSettingResponse class.
        /// </summary>
        /// <param name="days">Number of days that it can be after the bill
        /// end date until the due date</param>
        /// <param name="settingStatus">Whether the audit setting is Enabled
        /// or Disabled. Use values Enabled or Disabled</param>
        /// <param name="settingCode">The code for the audit setting</param>
        /// <param name="settingDescription">The description for the audit
        /// setting</param>
        /// <param name="minimumCost">The minimum calculated cost a bill
        /// must be for the audit setting to apply to it</param>
        /// <param name="assignees">The users that are responsible for
        /// responding to the audit</param>
        public DueDateTooLongAfterBillEndSettingResponse(int? days = default(int?), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            // SettingCode and SettingDescription appear only on the response, not on the request.
            Days = days;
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
        /// Gets or sets number of days that it can be after the bill end date
        /// until the due date
        /// </summary>
        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// Gets or sets whether the audit setting is Enabled or Disabled. Use
        /// values Enabled or Disabled
        /// </summary>
        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        /// <summary>
        /// Gets or sets the code for the audit setting
        /// </summary>
        [JsonProperty(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        /// <summary>
        /// Gets or sets the description for the audit setting
        /// </summary>
        [JsonProperty(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        /// <summary>
        /// Gets or sets the minimum calculated cost a bill must be for the
        /// audit setting to apply to it
        /// </summary>
        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Gets or sets the users that are responsible for responding to the
        /// audit
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }
    }
}
