/*
 * One GHG type inside MeterDigestGHGYearlyResponse.GhgTypes, holding an id, code and info text
 * plus the yearly emission rows for that type. Json.NET creates it through the parameterless
 * constructor. It fills Results with MeterDigestGHGYearlyResponseResults elements, each pairing a
 * year string with an equivalent CO2 figure.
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
    public class MeterDigestGHGYearlyResponseGHGType
    {
        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponseGHGType class.
        /// </summary>
        public MeterDigestGHGYearlyResponseGHGType() { }

        /// <summary>
        /// Initializes a new instance of the MeterDigestGHGYearlyResponseGHGType class.
        /// </summary>
        public MeterDigestGHGYearlyResponseGHGType(int? ghgTypeId = default(int?), string ghgTypeCode = default(string), string ghgTypeInfo = default(string), IList<MeterDigestGHGYearlyResponseResults> results = default(IList<MeterDigestGHGYearlyResponseResults>))
        {
            GhgTypeId = ghgTypeId;
            GhgTypeCode = ghgTypeCode;
            GhgTypeInfo = ghgTypeInfo;
            // The passed list is stored by reference, so the caller and this object share it.
            Results = results;
        }

        [JsonProperty(PropertyName = "ghgTypeId")]
        public int? GhgTypeId { get; set; }

        [JsonProperty(PropertyName = "ghgTypeCode")]
        public string GhgTypeCode { get; set; }

        [JsonProperty(PropertyName = "ghgTypeInfo")]
        public string GhgTypeInfo { get; set; }

        /// <summary>
        /// Results is null when the key is absent, and an empty array gives an empty list. Rows
        /// keep the order of the JSON array.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<MeterDigestGHGYearlyResponseResults> Results { get; set; }

    }
}
