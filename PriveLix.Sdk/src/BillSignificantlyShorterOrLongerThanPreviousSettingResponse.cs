namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the  bill status setting object where the bill is
    /// significantly shorter or longer than previous. This settings property
    /// was previously named  BillStatusSettingXXXX.
    /// </summary>
    public partial class BillSignificantlyShorterOrLongerThanPreviousSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// BillSignificantlyShorterOrLongerThanPreviousSettingResponse class.
        /// </summary>
        public BillSignificantlyShorterOrLongerThanPreviousSettingResponse()
        {
            // With no CustomInit part every property stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// BillSignificantlyShorterOrLongerThanPreviousSettingResponse class.
        /// </summary>
        /// <param name="percentLengthVariance">The percent length
        /// variance.</param>
        /// <param name="settingStatus">Possible values include: 'Ignore',
        /// 'Notify', 'Fatal'</param>
        /// <param name="settingCode">The setting code.</param>
        /// <param name="settingDescription">The setting
        /// description.</param>
        /// <param name="minimumCost">The minimum cost.</param>
        /// <param name="assignees">The users assigned to this
        /// setting.</param>
        public BillSignificantlyShorterOrLongerThanPreviousSettingResponse(int? percentLengthVariance = default(int?), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), System.Collections.Generic.IList<UserChild> assignees = default(System.Collections.Generic.IList<UserChild>))
        {
            // The fields match the request, plus SettingCode and SettingDescription returned by
            // the service.
            PercentLengthVariance = percentLengthVariance;
            SettingStatus = settingStatus;
            SettingCode = settingCode;
            SettingDescription = settingDescription;
            MinimumCost = minimumCost;
            // Assignees are UserChild objects here, so to send them back in a request each must be
            // reduced to its ID.
            Assignees = assignees;
            // CustomInit runs after the assignments so custom defaults can replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets the percent length variance.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "percentLengthVariance")]
        public int? PercentLengthVariance { get; set; }

        /// <summary>
        /// Gets possible values include: 'Ignore', 'Notify', 'Fatal'
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        /// <summary>
        /// Gets the setting code.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        /// <summary>
        /// Gets the setting description.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        /// <summary>
        /// Gets the minimum cost.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Gets the users assigned to this setting.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "assignees")]
        public System.Collections.Generic.IList<UserChild> Assignees { get; set; }

    }
}
