namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class DueDateTooLongAfterBillEndSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// DueDateTooLongAfterBillEndSettingRequest class.
        /// </summary>
        public DueDateTooLongAfterBillEndSettingRequest()
        {
            // Every property stays null here. Validate accepts an all-null request because a null
            // Days is not rejected.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// DueDateTooLongAfterBillEndSettingRequest class.
        /// </summary>
        /// <param name="days">Number of days that it can be after the bill
        /// end date until the due date</param>
        /// <param name="settingStatus">Whether the audit setting is Enabled
        /// or Disabled. Use values Enabled or Disabled</param>
        /// <param name="minimumCost">The minimum calculated cost a bill
        /// must be for the audit setting to apply to it</param>
        /// <param name="assignees">The user IDs of the users that are
        /// responsible for responding to the audit</param>
        public DueDateTooLongAfterBillEndSettingRequest(int? days = default(int?), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            // Assignees holds nullable user IDs. Neither null entries nor duplicates are checked
            // here.
            Days = days;
            SettingStatus = settingStatus;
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
        /// Gets or sets the minimum calculated cost a bill must be for the
        /// audit setting to apply to it
        /// </summary>
        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Gets or sets the user IDs of the users that are responsible for
        /// responding to the audit
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Days > int.MaxValue)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Days", int.MaxValue);
            }
            // A lifted comparison with a null Days yields false, so a null Days passes. Zero
            // passes, and -1 throws InclusiveMinimum. MinimumCost, SettingStatus and Assignees are
            // not checked.
            if (Days < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Days", 0);
            }
        }
    }
}
