/*
 * Normalized monthly digest for one meter. It holds identifiers, Updated, three UnitChild objects
 * for native use, native demand and common use, and a Results list of
 * MeterDigestNormalizedMonthlyResponseResults rows. Unlike the actual and calendarized responses
 * it has no CostUnit, which matches rows that carry no cost fields. Json.NET fills it through the
 * parameterless constructor and leaves absent keys null.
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
    public class MeterDigestNormalizedMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedMonthlyResponse class.
        /// </summary>
        public MeterDigestNormalizedMonthlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedMonthlyResponse class.
        /// </summary>
        public MeterDigestNormalizedMonthlyResponse(string meterCode = default(string), string meterInfo = default(string), int? meterId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild nativeUseUnit = default(UnitChild), UnitChild nativeDemandUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), IList<MeterDigestNormalizedMonthlyResponseResults> results = default(IList<MeterDigestNormalizedMonthlyResponseResults>))
        {
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterId = meterId;
            // Argument order puts updated fourth, as in the calendarized trend response.
            Updated = updated;
            NativeUseUnit = nativeUseUnit;
            NativeDemandUnit = nativeDemandUnit;
            CommonUseUnit = commonUseUnit;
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

        /// <summary>
        /// Results is null, not empty, when the key is missing, so check it before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestNormalizedMonthlyResponseResults> Results { get; set; }

    }
}
