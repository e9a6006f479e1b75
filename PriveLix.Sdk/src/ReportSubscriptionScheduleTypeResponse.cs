/*
 * Describes one schedule type together with the list of day indicators that belong to it, each
 * indicator being a value and an info text. There is no validation, and all arguments default to
 * null.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReportSubscriptionScheduleTypeResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionScheduleTypeResponse class.
        /// </summary>
        public ReportSubscriptionScheduleTypeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportSubscriptionScheduleTypeResponse class.
        /// </summary>
        public ReportSubscriptionScheduleTypeResponse(int? reportSubscriptionScheduleTypeId = default(int?), string reportSubscriptionScheduleTypeName = default(string), System.Collections.Generic.IList<ReportSubscriptionDayIndicatorChild> dayIndicators = default(System.Collections.Generic.IList<ReportSubscriptionDayIndicatorChild>))
        {
            ReportSubscriptionScheduleTypeId = reportSubscriptionScheduleTypeId;
            ReportSubscriptionScheduleTypeName = reportSubscriptionScheduleTypeName;
            DayIndicators = dayIndicators;
        }

        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeId")]
        public int? ReportSubscriptionScheduleTypeId { get; set; }

        [JsonProperty(PropertyName = "reportSubscriptionScheduleTypeName")]
        public string ReportSubscriptionScheduleTypeName { get; set; }

        /// <summary>
        /// The list may be null or empty. The request classes check their int DayIndicatorValue
        /// against the range 0 to 28 in their own Validate, not against this list.
        /// </summary>
        [JsonProperty(PropertyName = "dayIndicators")]
        public System.Collections.Generic.IList<ReportSubscriptionDayIndicatorChild> DayIndicators { get; set; }
    }
}
