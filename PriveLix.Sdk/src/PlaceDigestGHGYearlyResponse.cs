/*
 * The top-level yearly GHG digest for one place, which Json.NET fills from a response body. It
 * names the place by code, info and id and gives an Updated time and a single
 * EquivalentCO2EmissionsUnit; no yearly emission row carries a unit of its own. It exposes yearly
 * GHG type entries in two places: a flat GhgTypes list, and under GhgScopes, where each scope
 * entry holds its own GhgTypes list.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGYearlyResponse
    {
        public PlaceDigestGHGYearlyResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Json.NET uses the parameterless constructor when deserializing. This one is for building
        /// instances in code, and every argument is optional.
        /// </summary>
        public PlaceDigestGHGYearlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild equivalentCO2EmissionsUnit = default(UnitChild), IList<PlaceDigestGHGYearlyResponseGHGType> ghgTypes = default(IList<PlaceDigestGHGYearlyResponseGHGType>), IList<PlaceDigestGHGYearlyResponseGHGScope> ghgScopes = default(IList<PlaceDigestGHGYearlyResponseGHGScope>))
        {
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            Updated = updated;
            EquivalentCO2EmissionsUnit = equivalentCO2EmissionsUnit;
            GhgTypes = ghgTypes;
            GhgScopes = ghgScopes;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }
        [JsonProperty(PropertyName = "equivalentCO2EmissionsUnit")]
        public UnitChild EquivalentCO2EmissionsUnit { get; set; }
        [JsonProperty(PropertyName = "ghgTypes")]
        public IList<PlaceDigestGHGYearlyResponseGHGType> GhgTypes { get; set; }
        [JsonProperty(PropertyName = "ghgScopes")]
        public IList<PlaceDigestGHGYearlyResponseGHGScope> GhgScopes { get; set; }
    }
}
