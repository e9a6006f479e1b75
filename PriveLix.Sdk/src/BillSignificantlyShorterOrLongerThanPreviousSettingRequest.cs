namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bill status setting object where the bill is
    /// significantly shorter or longer than previous. This settings property
    /// was previously named BillStatusSettingXXXX.
    /// </summary>
    public partial class BillSignificantlyShorterOrLongerThanPreviousSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// BillSignificantlyShorterOrLongerThanPreviousSettingRequest class.
        /// </summary>
        public BillSignificantlyShorterOrLongerThanPreviousSettingRequest()
        {
            // With no CustomInit part every setting stays null, so a request built this way sends
            // no values.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// BillSignificantlyShorterOrLongerThanPreviousSettingRequest class.
        /// </summary>
        /// <param name="settingStatus">Possible values include: 'Ignore',
        /// 'Notify', 'Fatal'</param>
        public BillSignificantlyShorterOrLongerThanPreviousSettingRequest(int? percentLengthVariance = default(int?), string settingStatus = default(string), int? minimumCost = default(int?), System.Collections.Generic.IList<int?> assignees = default(System.Collections.Generic.IList<int?>))
        {
            // PercentLengthVariance is a whole-number percent; a value of 20 would mean a 20
            // percent length difference.
            PercentLengthVariance = percentLengthVariance;
            // SettingStatus is a free string; 'Ignore', 'Notify' and 'Fatal' are the listed values
            // but no check enforces them.
            SettingStatus = settingStatus;
            // MinimumCost is an int, so fractional amounts cannot be expressed here.
            MinimumCost = minimumCost;
            // Assignees are sent as user IDs, unlike the response, which returns UserChild
            // objects.
            Assignees = assignees;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the percent length variance.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "percentLengthVariance")]
        public int? PercentLengthVariance { get; set; }

        /// <summary>
        /// Gets or sets possible values include: 'Ignore', 'Notify', 'Fatal'
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        /// <summary>
        /// Gets or sets the minimum cost.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Gets or sets the assignee user IDs.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "assignees")]
        public System.Collections.Generic.IList<int?> Assignees { get; set; }

    }
}
