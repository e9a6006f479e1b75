/*
 * Holds one meter's monthly savings digest as read from JSON: the meter's id, code and info, its
 * MeterCAPResponse, three UnitChild units, an Updated time and a list of
 * MeterDigestSavingsMonthlyResponseResults rows. Newtonsoft.Json can fill it through the
 * parameterless constructor, matching each property to the camel-case key in its JsonProperty
 * attribute. The second constructor lets code build the same object directly, and every one of its
 * arguments defaults to null. The class keeps no state beyond its properties and checks nothing.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class MeterDigestSavingsMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsMonthlyResponse
        /// class.
        /// </summary>
        public MeterDigestSavingsMonthlyResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterDigestSavingsMonthlyResponse
        /// class.
        /// </summary>
        public MeterDigestSavingsMonthlyResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterCAPResponse meterCAP = default(MeterCAPResponse), UnitChild nativeUseUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), IList<MeterDigestSavingsMonthlyResponseResults> results = default(IList<MeterDigestSavingsMonthlyResponseResults>), System.DateTime? updated = default(System.DateTime?))
        {
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterCAP = meterCAP;
            NativeUseUnit = nativeUseUnit;
            CommonUseUnit = commonUseUnit;
            CostUnit = costUnit;
            // Results keeps the caller's list reference rather than a copy, so later changes to
            // that list show through this object.
            Results = results;
            Updated = updated;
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
        /// Rows carry their own period fields; a missing results key leaves this null rather than
        /// empty, so check it before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestSavingsMonthlyResponseResults> Results { get; set; }

        /// <summary>
        /// Nullable, so an absent timestamp stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

    }
}
