namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Calendarized use and cost of a bill's account for one period.
    /// </summary>
    public partial class BillCalendarizedHistory
    {
        /// <summary>
        /// Initializes a new instance of the BillCalendarizedHistory class.
        /// </summary>
        public BillCalendarizedHistory()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillCalendarizedHistory class.
        /// </summary>
        public BillCalendarizedHistory(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), double? nativeUse = default(double?), UnitChild nativeUseUnit = default(UnitChild), double? cost = default(double?), UnitChild costUnit = default(UnitChild))
        {
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            NativeUse = nativeUse;
            NativeUseUnit = nativeUseUnit;
            Cost = cost;
            CostUnit = costUnit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }
    }
}
