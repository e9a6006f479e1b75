namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MissingBillWidget
    {
        /// <summary>
        /// Initializes a new instance of the MissingBillWidget class.
        /// </summary>
        public MissingBillWidget()
        {
            // All values are nullable. A gap with no begin or end date is kept as it is.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MissingBillWidget class.
        /// </summary>
        public MissingBillWidget(System.DateTime? gapBeginDate = default(System.DateTime?), System.DateTime? gapEndDate = default(System.DateTime?), int? gapDays = default(int?), int? accountId = default(int?), string accountInfo = default(string), string meterInfo = default(string))
        {
            // GapDays is stored separately and is never derived from the two dates here, so it can
            // disagree with them.
            GapBeginDate = gapBeginDate;
            GapEndDate = gapEndDate;
            // GapDays is taken as given. For example, a gap from March 1 to March 31 could be
            // reported as 30 or 31 days, depending on how the service counts.
            GapDays = gapDays;
            AccountId = accountId;
            AccountInfo = accountInfo;
            MeterInfo = meterInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "gapBeginDate")]
        public System.DateTime? GapBeginDate { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "gapEndDate")]
        public System.DateTime? GapEndDate { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "gapDays")]
        public int? GapDays { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }
    }
}
