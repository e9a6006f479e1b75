namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// One selectable day option: the value plus its display text. Both may be null.
    /// </summary>
    public class ReportSubscriptionDayIndicatorChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionDayIndicatorChild class.
        /// </summary>
        public ReportSubscriptionDayIndicatorChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionDayIndicatorChild class.
        /// </summary>
        public ReportSubscriptionDayIndicatorChild(int? dayIndicatorValue = default(int?), string dayIndicatorInfo = default(string))
        {
            DayIndicatorValue = dayIndicatorValue;
            DayIndicatorInfo = dayIndicatorInfo;
        }

        /// <summary>
        /// This is the value that the request models limit to the range 0 to 28; this read model
        /// does not check it.
        /// </summary>
        [JsonProperty(PropertyName = "dayIndicatorValue")]
        public int? DayIndicatorValue { get; set; }

        [JsonProperty(PropertyName = "dayIndicatorInfo")]
        public string DayIndicatorInfo { get; set; }
    }
}
