/*
 * Top-level calendarized trend digest for one meter, shaped like the actual and calendarized
 * yearly response but with MeterDigestCalendarizedTrendResponseResults rows in Results. Json.NET
 * uses the parameterless constructor and then sets properties from matching camelCase keys,
 * leaving unmatched properties null. The nine-argument constructor lists updated right after
 * meterId, before the unit arguments. Positional calls must therefore follow this order rather
 * than the yearly response's order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestCalendarizedTrendResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestCalendarizedTrendResponse class.
        /// </summary>
        public MeterDigestCalendarizedTrendResponse() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestCalendarizedTrendResponse class.
        /// </summary>
        public MeterDigestCalendarizedTrendResponse(string meterCode = default(string), string meterInfo = default(string), int? meterId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild nativeUseUnit = default(UnitChild), UnitChild nativeDemandUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<MeterDigestCalendarizedTrendResponseResults> results = default(IList<MeterDigestCalendarizedTrendResponseResults>))
        {
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterId = meterId;
            Updated = updated;
            NativeUseUnit = nativeUseUnit;
            NativeDemandUnit = nativeDemandUnit;
            CommonUseUnit = commonUseUnit;
            // CostUnit is present here, as in the actual and calendarized yearly response, while
            // the normalized responses have no cost unit.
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
        public System.DateTime? Updated { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnit")]
        public UnitChild NativeDemandUnit { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Results is null when the key is absent. Each element is a period row carrying calendar
        /// and fiscal period fields.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestCalendarizedTrendResponseResults> Results { get; set; }

    }
}
