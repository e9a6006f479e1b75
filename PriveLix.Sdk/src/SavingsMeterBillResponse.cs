/*
 * Holds one meter's bill for a savings period as Newtonsoft.Json reads or writes it, with each
 * property bound to a JSON name through its JsonProperty attribute. Every value is nullable, so a
 * field missing from the JSON stays null rather than becoming zero or false. Both constructors end
 * by calling CustomInit, a partial method that runs nothing unless another part of the class
 * implements it. No member validates or computes anything: the use, baseline, savings and cost
 * figures are stored exactly as received.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter's bill in the savings period, with its baseline, adjusted and saved use and cost.
    /// </summary>
    public partial class SavingsMeterBillResponse
    {
        /// <summary>
        /// Initializes a new instance of the SavingsMeterBillResponse class.
        /// </summary>
        public SavingsMeterBillResponse()
        {
            // Json.NET builds the object through this constructor and sets properties afterwards,
            // so any default that CustomInit sets here is overwritten by a value present in the
            // JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsMeterBillResponse class.
        /// </summary>
        public SavingsMeterBillResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), int? billId = default(int?), DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?), string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? nativeUse = default(double?), double? baselineNativeUse = default(double?), double? savingsNativeUse = default(double?), double? cost = default(double?), double? savingsCost = default(double?), bool? manuallyAdjusted = default(bool?), UnitChild nativeUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<Message> messages = default(IList<Message>))
        {
            // Each argument is copied straight to its property, and an omitted argument leaves
            // that property null.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            BillId = billId;
            BeginDate = beginDate;
            EndDate = endDate;
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            FiscalYear = fiscalYear;
            NativeUse = nativeUse;
            BaselineNativeUse = baselineNativeUse;
            SavingsNativeUse = savingsNativeUse;
            Cost = cost;
            SavingsCost = savingsCost;
            ManuallyAdjusted = manuallyAdjusted;
            NativeUseUnit = nativeUseUnit;
            CostUnit = costUnit;
            Messages = messages;
            // CustomInit runs after the assignments, so an implementation sees the caller's values
            // and can adjust them.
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

        /// <summary>
        /// BeginDate and EndDate are never compared, so a bill whose end precedes its begin is kept
        /// as it is.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "baselineNativeUse")]
        public double? BaselineNativeUse { get; set; }

        /// <summary>
        /// SavingsNativeUse is read as sent, not derived from NativeUse and BaselineNativeUse, and
        /// a change to either leaves it untouched.
        /// </summary>
        [JsonProperty(PropertyName = "savingsNativeUse")]
        public double? SavingsNativeUse { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "savingsCost")]
        public double? SavingsCost { get; set; }

        /// <summary>
        /// ManuallyAdjusted has three states: true, false, or null when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "manuallyAdjusted")]
        public bool? ManuallyAdjusted { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Messages is null, not empty, when the JSON has no messages field, so it must be checked
        /// before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "messages")]
        public IList<Message> Messages { get; set; }
    }
}
