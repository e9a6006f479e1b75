/*
 * Describes the GHG scope attached to a MeterDigestGHGYearlyResponse. It holds an id, a code and
 * info text for the scope, plus a code and info text for its scope type. Apart from the nullable
 * id it has only strings, and Json.NET sets only the keys it finds.
 */
using System.Net.Http;
using Microsoft.Rest;
using Newtonsoft.Json;
using PriveLix.Sdk;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk.Models;

namespace PriveLix.Sdk.Models
{
    public class MeterDigestGHGYearlyResponseGHGScope
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestGHGYearlyResponseGHGScope class.
        /// </summary>
        public MeterDigestGHGYearlyResponseGHGScope() { }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterDigestGHGYearlyResponseGHGScope class.
        /// </summary>
        public MeterDigestGHGYearlyResponseGHGScope(int? ghgScopeId = default(int?), string ghgScopeCode = default(string), string ghgScopeInfo = default(string), string ghgScopeTypeCode = default(string), string ghgScopeTypeInfo = default(string))
        {
            GhgScopeId = ghgScopeId;
            GhgScopeCode = ghgScopeCode;
            GhgScopeInfo = ghgScopeInfo;
            GhgScopeTypeCode = ghgScopeTypeCode;
            GhgScopeTypeInfo = ghgScopeTypeInfo;
        }

        /// <summary>
        /// GhgScopeId is int?, so a missing id reads as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopeId")]
        public int? GhgScopeId { get; set; }

        [JsonProperty(PropertyName = "ghgScopeCode")]
        public string GhgScopeCode { get; set; }

        [JsonProperty(PropertyName = "ghgScopeInfo")]
        public string GhgScopeInfo { get; set; }

        /// <summary>
        /// The type code and info form a second pair that is independent of the scope's own code
        /// and info, and nothing here checks them against each other.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopeTypeCode")]
        public string GhgScopeTypeCode { get; set; }

        [JsonProperty(PropertyName = "ghgScopeTypeInfo")]
        public string GhgScopeTypeInfo { get; set; }

    }
}
