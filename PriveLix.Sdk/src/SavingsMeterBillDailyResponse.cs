/*
 * Groups one meter and one bill with that bill's calendar and fiscal period, a native use unit and
 * the list of SavingsDailyData days, as mapped to JSON by Newtonsoft.Json. Both constructors end
 * with CustomInit, and no validation is done on this type.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class SavingsMeterBillDailyResponse
    {
        /// <summary>
        /// Initializes a new instance of the SavingsMeterBillDailyResponse
        /// class.
        /// </summary>
        public SavingsMeterBillDailyResponse()
        {
            // All properties stay null until set or filled from JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsMeterBillDailyResponse
        /// class.
        /// </summary>
        public SavingsMeterBillDailyResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), int? billId = default(int?), string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), UnitChild nativeUseUnit = default(UnitChild), System.Collections.Generic.IList<SavingsDailyData> daily = default(System.Collections.Generic.IList<SavingsDailyData>))
        {
            // Identifiers are nullable, so a response lacking a meter or bill id yields null
            // rather than 0.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            BillId = billId;
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            // The native use unit is held once for the whole response, whereas each day in Daily
            // carries its own CostUnit.
            NativeUseUnit = nativeUseUnit;
            // The daily list is stored as the same reference passed in, not copied.
            Daily = daily;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Calendar and fiscal period and year are kept as separate fields; nothing here converts
        /// one to the other.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        /// <summary>
        /// A missing or null "daily" field leaves Daily null, so callers must check it before
        /// iterating.
        /// </summary>
        [JsonProperty(PropertyName = "daily")]
        public System.Collections.Generic.IList<SavingsDailyData> Daily { get; set; }
    }
}
