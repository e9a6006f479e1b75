/*
 * Holds a meter's identifying fields, an update time, four unit descriptors and a list of result
 * rows, all bound to JSON by attribute name. The four units cover native use, native demand,
 * common use and cost. It only stores these values: no conversion between the units and no
 * validation happens here.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public class MeterDigestActualAndCalendarizedMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestActualAndCalendarizedMonthlyResponse class.
        /// </summary>
        public MeterDigestActualAndCalendarizedMonthlyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestActualAndCalendarizedMonthlyResponse class.
        /// </summary>
        public MeterDigestActualAndCalendarizedMonthlyResponse(string meterCode = default(string), string meterInfo = default(string), int? meterId = default(int?), DateTime? updated = default(DateTime?), UnitChild nativeUseUnit = default(UnitChild), UnitChild nativeDemandUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<MeterDigestActualAndCalendarizedMonthlyResponseResults> results = default(IList<MeterDigestActualAndCalendarizedMonthlyResponseResults>))
        {
            // All parameters default to null, so an instance can be built with only the fields a
            // caller has.
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterId = meterId;
            Updated = updated;
            NativeUseUnit = nativeUseUnit;
            NativeDemandUnit = nativeDemandUnit;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            Results = results;
        }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public DateTime? Updated { get; set; }

        /// <summary>
        /// NativeUseUnit and NativeDemandUnit are separate objects, so use and demand values may be
        /// expressed in different units.
        /// </summary>
        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnit")]
        public UnitChild NativeDemandUnit { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Results is stored by reference and left null when the JSON has no results field; an
        /// empty JSON array gives zero rows.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestActualAndCalendarizedMonthlyResponseResults> Results { get; set; }

    }
}
