/*
 * Normalized yearly digest for one meter. It holds identifiers, three UnitChild objects and a
 * Results list of MeterDigestNormalizedYearlyResponseResults rows, with Updated placed after the
 * units. It mirrors the normalized monthly response but has yearly rows and a different
 * constructor order. Json.NET uses the parameterless constructor and sets only the keys present.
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
    public class MeterDigestNormalizedYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedYearlyResponse class.
        /// </summary>
        public MeterDigestNormalizedYearlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestNormalizedYearlyResponse class.
        /// </summary>
        public MeterDigestNormalizedYearlyResponse(string meterCode = default(string), string meterInfo = default(string), int? meterId = default(int?), UnitChild nativeUseUnit = default(UnitChild), UnitChild nativeDemandUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), System.DateTime? updated = default(System.DateTime?), IList<MeterDigestNormalizedYearlyResponseResults> results = default(IList<MeterDigestNormalizedYearlyResponseResults>))
        {
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterId = meterId;
            NativeUseUnit = nativeUseUnit;
            NativeDemandUnit = nativeDemandUnit;
            CommonUseUnit = commonUseUnit;
            // Updated comes after the unit arguments here. A positional call written in the
            // normalized monthly order therefore fails to compile, because DateTime? and UnitChild
            // differ.
            Updated = updated;
            Results = results;
        }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// Each unit object stays null when its key is missing, so readers must check it before
        /// use.
        /// </summary>
        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnit")]
        public UnitChild NativeDemandUnit { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Results is null when the key is absent and an empty list for an empty JSON array.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestNormalizedYearlyResponseResults> Results { get; set; }

    }
}
