/*
 * A GHG scope in the yearly digest: id, code and info for the scope, code and info for its scope
 * type, and the GhgTypes list of the yearly GHG type entries grouped under it.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGYearlyResponseGHGScope
    {
        public PlaceDigestGHGYearlyResponseGHGScope()
        {
            CustomInit();
        }

        /// <summary>
        /// Each argument lands on the property of the same name. For example, passing only
        /// ghgScopeCode leaves the id, the two scope type fields and GhgTypes null.
        /// </summary>
        public PlaceDigestGHGYearlyResponseGHGScope(int? ghgScopeId = default(int?), string ghgScopeCode = default(string), string ghgScopeInfo = default(string), string ghgScopeTypeCode = default(string), string ghgScopeTypeInfo = default(string), IList<PlaceDigestGHGYearlyResponseGHGType> ghgTypes = default(IList<PlaceDigestGHGYearlyResponseGHGType>))
        {
            GhgScopeId = ghgScopeId;
            GhgScopeCode = ghgScopeCode;
            GhgScopeInfo = ghgScopeInfo;
            GhgScopeTypeCode = ghgScopeTypeCode;
            GhgScopeTypeInfo = ghgScopeTypeInfo;
            GhgTypes = ghgTypes;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "ghgScopeId")]
        public int? GhgScopeId { get; set; }
        [JsonProperty(PropertyName = "ghgScopeCode")]
        public string GhgScopeCode { get; set; }
        [JsonProperty(PropertyName = "ghgScopeInfo")]
        public string GhgScopeInfo { get; set; }
        [JsonProperty(PropertyName = "ghgScopeTypeCode")]
        public string GhgScopeTypeCode { get; set; }
        [JsonProperty(PropertyName = "ghgScopeTypeInfo")]
        public string GhgScopeTypeInfo { get; set; }
        /// <summary>
        /// Uses the same element type as the response's top-level GhgTypes, so one piece of
        /// handling code can process either list.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypes")]
        public IList<PlaceDigestGHGYearlyResponseGHGType> GhgTypes { get; set; }
    }
}
