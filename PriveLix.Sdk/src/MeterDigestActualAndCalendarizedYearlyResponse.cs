/*
 * Carries a meter's actual and calendarized yearly digest as Json.NET reads it. The top level has
 * identifying fields, an Updated timestamp and four UnitChild objects, plus a Results list whose
 * elements are MeterDigestActualAndCalendarizedYearlyResponseResults rows. The parameterless
 * constructor serves deserialization, which sets only the keys present in the payload. The other
 * constructor assigns its nine optional arguments in order.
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
    public class MeterDigestActualAndCalendarizedYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestActualAndCalendarizedYearlyResponse class.
        /// </summary>
        public MeterDigestActualAndCalendarizedYearlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestActualAndCalendarizedYearlyResponse class.
        /// </summary>
        public MeterDigestActualAndCalendarizedYearlyResponse(string meterCode = default(string), string meterInfo = default(string), int? meterId = default(int?), UnitChild nativeUseUnit = default(UnitChild), UnitChild nativeDemandUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.DateTime? updated = default(System.DateTime?), IList<MeterDigestActualAndCalendarizedYearlyResponseResults> results = default(IList<MeterDigestActualAndCalendarizedYearlyResponseResults>))
        {
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterId = meterId;
            NativeUseUnit = nativeUseUnit;
            NativeDemandUnit = nativeDemandUnit;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            Updated = updated;
            // The list reference is stored as given, so later changes to the caller's list are
            // visible through Results.
            Results = results;
        }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// Units are separate objects, not strings, and each stays null when its key is missing
        /// from the payload.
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
        /// Updated is a nullable DateTime that Json.NET parses from the payload's date text, and an
        /// absent key leaves it null.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Json.NET fills this IList with a List of rows. An absent or null results key leaves
        /// Results null rather than empty, so callers should check before enumerating. An empty
        /// JSON array yields an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestActualAndCalendarizedYearlyResponseResults> Results { get; set; }

    }
}
