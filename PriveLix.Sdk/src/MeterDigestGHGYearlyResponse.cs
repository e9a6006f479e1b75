/*
 * Greenhouse-gas yearly digest for one meter. It holds identifiers, the UnitChild for equivalent
 * CO2 emissions, a single GHG scope object, a list of GHG types and an Updated timestamp. Json.NET
 * builds the nested MeterDigestGHGYearlyResponseGHGScope and MeterDigestGHGYearlyResponseGHGType
 * objects through their parameterless constructors. Each type in turn carries its own yearly
 * emission rows.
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
    public class MeterDigestGHGYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponse class.
        /// </summary>
        public MeterDigestGHGYearlyResponse() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponse class.
        /// </summary>
        public MeterDigestGHGYearlyResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), UnitChild equivalentCO2EmissionsUnit = default(UnitChild), MeterDigestGHGYearlyResponseGHGScope ghgScope = default(MeterDigestGHGYearlyResponseGHGScope), IList<MeterDigestGHGYearlyResponseGHGType> ghgTypes = default(IList<MeterDigestGHGYearlyResponseGHGType>), System.DateTime? updated = default(System.DateTime?))
        {
            // This constructor takes meterId first, whereas the other digest responses start with
            // meterCode, so positional callers must use this order.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            EquivalentCO2EmissionsUnit = equivalentCO2EmissionsUnit;
            GhgScope = ghgScope;
            GhgTypes = ghgTypes;
            Updated = updated;
        }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "equivalentCO2EmissionsUnit")]
        public UnitChild EquivalentCO2EmissionsUnit { get; set; }

        /// <summary>
        /// GhgScope is one object per response, not a list, and it is null when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScope")]
        public MeterDigestGHGYearlyResponseGHGScope GhgScope { get; set; }

        /// <summary>
        /// Each GHG type carries its own Results list, so emissions for a year are found by first
        /// choosing a type and then its row. GhgTypes itself is null when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypes")]
        public IList<MeterDigestGHGYearlyResponseGHGType> GhgTypes { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

    }
}
