/*
 * Holds one meter's yearly savings digest: the same meter identity, MeterCAPResponse and UnitChild
 * fields as the monthly response, followed by nine all-time figures. Those figures cover native
 * use, common use and total cost, each in BATCC, actual and savings form. After them come two
 * timestamps and a list of MeterDigestSavingsYearlyResponseResults rows. Newtonsoft.Json maps each
 * property to its JsonProperty key through the parameterless constructor. The full constructor,
 * whose arguments all default to null, serves code that builds one by hand. No values are computed
 * or checked here.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class MeterDigestSavingsYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsYearlyResponse
        /// class.
        /// </summary>
        public MeterDigestSavingsYearlyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsYearlyResponse
        /// class.
        /// </summary>
        public MeterDigestSavingsYearlyResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterCAPResponse meterCAP = default(MeterCAPResponse), UnitChild nativeUseUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), double? allTimeBATCCNativeUse = default(double?), double? allTimeNativeUse = default(double?), double? allTimeSavingsNativeUse = default(double?), double? allTimeBATCCCommonUse = default(double?), double? allTimeCommonUse = default(double?), double? allTimeSavingsCommonUse = default(double?), double? allTimeBATCCTotalCost = default(double?), double? allTimeTotalCost = default(double?), double? allTimeSavingsTotalCost = default(double?), System.DateTime? updated = default(System.DateTime?), System.DateTime? savingsStartDate = default(System.DateTime?), IList<MeterDigestSavingsYearlyResponseResults> results = default(IList<MeterDigestSavingsYearlyResponseResults>))
        {
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterCAP = meterCAP;
            NativeUseUnit = nativeUseUnit;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            // Nine double? parameters sit side by side, so swapping two of them in a positional
            // call still compiles and silently stores the wrong figure; named arguments avoid
            // that.
            AllTimeBATCCNativeUse = allTimeBATCCNativeUse;
            AllTimeNativeUse = allTimeNativeUse;
            AllTimeSavingsNativeUse = allTimeSavingsNativeUse;
            AllTimeBATCCCommonUse = allTimeBATCCCommonUse;
            AllTimeCommonUse = allTimeCommonUse;
            AllTimeSavingsCommonUse = allTimeSavingsCommonUse;
            AllTimeBATCCTotalCost = allTimeBATCCTotalCost;
            AllTimeTotalCost = allTimeTotalCost;
            AllTimeSavingsTotalCost = allTimeSavingsTotalCost;
            Updated = updated;
            SavingsStartDate = savingsStartDate;
            // Results is the last constructor parameter, after the two dates, unlike the monthly
            // response where it comes before Updated.
            Results = results;
        }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterCAP")]
        public MeterCAPResponse MeterCAP { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// These all-time fields come straight from the JSON and are not sums this class builds
        /// from Results, so they stay null when absent even if Results has rows. The keys use
        /// upper-case BATCC while the row type uses lower-case batcc. On read, Newtonsoft.Json
        /// falls back to a case-insensitive match, but on write it emits exactly these names.
        /// </summary>
        [JsonProperty(PropertyName = "allTimeBATCCNativeUse")]
        public double? AllTimeBATCCNativeUse { get; set; }

        [JsonProperty(PropertyName = "allTimeNativeUse")]
        public double? AllTimeNativeUse { get; set; }

        [JsonProperty(PropertyName = "allTimeSavingsNativeUse")]
        public double? AllTimeSavingsNativeUse { get; set; }

        [JsonProperty(PropertyName = "allTimeBATCCCommonUse")]
        public double? AllTimeBATCCCommonUse { get; set; }

        [JsonProperty(PropertyName = "allTimeCommonUse")]
        public double? AllTimeCommonUse { get; set; }

        [JsonProperty(PropertyName = "allTimeSavingsCommonUse")]
        public double? AllTimeSavingsCommonUse { get; set; }

        [JsonProperty(PropertyName = "allTimeBATCCTotalCost")]
        public double? AllTimeBATCCTotalCost { get; set; }

        [JsonProperty(PropertyName = "allTimeTotalCost")]
        public double? AllTimeTotalCost { get; set; }

        [JsonProperty(PropertyName = "allTimeSavingsTotalCost")]
        public double? AllTimeSavingsTotalCost { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// SavingsStartDate is independent of Updated; both are nullable, so a missing key stays
        /// null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "savingsStartDate")]
        public System.DateTime? SavingsStartDate { get; set; }

        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestSavingsYearlyResponseResults> Results { get; set; }

    }
}
