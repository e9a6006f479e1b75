namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestGHGMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceDigestGHGMonthlyResponse class.
        /// </summary>
        public PlaceDigestGHGMonthlyResponse()
        {
            // This parameterless constructor is used for deserialization. Every list stays null if
            // absent from the payload.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the PlaceDigestGHGMonthlyResponse class.
        /// </summary>
        /// <param name="placeCode">The place code for this response.</param>
        /// <param name="placeInfo">The place info for this response.</param>
        /// <param name="placeId">The place ID for this response.</param>
        /// <param name="updated">The updated for this response.</param>
        /// <param name="equivalentCO2EmissionsUnit">The equivalent CO2
        /// Emissions Unit for this response.</param>
        /// <param name="ghgTypes">The greenhouse gases data.</param>
        /// <param name="ghgScopes">The greenhouse gases scope data.</param>
        /// <param name="commodities">The commodities data.</param>
        public PlaceDigestGHGMonthlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), System.DateTime? updated = default(System.DateTime?), UnitChild equivalentCO2EmissionsUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGType> ghgTypes = default(System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGType>), System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGScope> ghgScopes = default(System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGScope>), System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGCommodity> commodities = default(System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseGHGCommodity>))
        {
            // Every parameter is optional and null by default. Types, scopes and commodities are
            // three independent breakdowns of the same place's emissions.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            Updated = updated;
            // All emission figures in the nested results are expressed in this single
            // equivalent-CO2 unit.
            EquivalentCO2EmissionsUnit = equivalentCO2EmissionsUnit;
            GhgTypes = ghgTypes;
            GhgScopes = ghgScopes;
            // The three lists are stored by reference and not copied. Nothing here checks that
            // they total the same amount.
            Commodities = commodities;
            // CustomInit runs after all the assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the place code for this response.
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets the place info for this response.
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Gets or sets the place ID for this response.
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        /// <summary>
        /// Gets or sets the updated for this response.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Gets or sets the equivalent CO2 Emissions Unit for this
        /// response.
        /// </summary>
        [JsonProperty(PropertyName = "equivalentCO2EmissionsUnit")]
        public UnitChild EquivalentCO2EmissionsUnit { get; set; }

        /// <summary>
        /// Gets or sets the greenhouse gases data.
        /// </summary>
        [JsonProperty(PropertyName = "ghgTypes")]
        public IList<PlaceDigestGHGMonthlyResponseGHGType> GhgTypes { get; set; }

        /// <summary>
        /// Gets or sets the greenhouse gases scope data.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopes")]
        public IList<PlaceDigestGHGMonthlyResponseGHGScope> GhgScopes { get; set; }

        /// <summary>
        /// Gets or sets the commodities data.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestGHGMonthlyResponseGHGCommodity> Commodities { get; set; }

    }

    public partial class PlaceDigestGHGMonthlyResponseGHGCommodity
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestGHGMonthlyResponseGHGCommodity class.
        /// </summary>
        public PlaceDigestGHGMonthlyResponseGHGCommodity()
        {
            // Used by deserialization. Absent fields remain null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestGHGMonthlyResponseGHGCommodity class.
        /// </summary>
        /// <param name="commodityId">The commodity ID for this response.</param>
        /// <param name="commodityCode">The commodity code.</param>
        /// <param name="commodityInfo">The commodity info.</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        /// <param name="results">The monthly results</param>
        public PlaceDigestGHGMonthlyResponseGHGCommodity(int? commodityId = default(int?), string commodityCode = default(string), string commodityInfo = default(string), PlaceDigestGHGMonthlyResponseTargetComparison targetComparison = default(PlaceDigestGHGMonthlyResponseTargetComparison), System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseResults> results = default(System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseResults>))
        {
            // The ID comes first here, whereas the cost models put the commodity code first, so
            // use named arguments when porting calls between them.
            CommodityId = commodityId;
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            // Each commodity has its own GHG target comparison, a type distinct from the cost
            // models' comparison types.
            TargetComparison = targetComparison;
            // The results type is shared with the scope breakdown, so rows from the two lists can
            // be compared directly.
            Results = results;
            // CustomInit runs last.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the commodity ID for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// Gets or sets the commodity code.
        /// </summary>
        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        /// <summary>
        /// Gets or sets the commodity info.
        /// </summary>
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        /// <summary>
        /// Gets or sets target Comparison to use
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestGHGMonthlyResponseTargetComparison TargetComparison { get; set; }

        /// <summary>
        /// Gets or sets the monthly results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestGHGMonthlyResponseResults> Results { get; set; }

    }

    public partial class PlaceDigestGHGMonthlyResponseGHGScope
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestGHGMonthlyResponseGHGScope class.
        /// </summary>
        public PlaceDigestGHGMonthlyResponseGHGScope()
        {
            // This parameterless constructor is the deserialization entry point. Missing fields
            // stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestGHGMonthlyResponseGHGScope class.
        /// </summary>
        /// <param name="ghgScopeId">The GHG Scope ID for this response.</param>
        /// <param name="ghgScopeCode">The GHG Scope code.</param>
        /// <param name="ghgScopeInfo">The GHG Scope info.</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        /// <param name="results">The monthly results</param>
        public PlaceDigestGHGMonthlyResponseGHGScope(int? ghgScopeId = default(int?), string ghgScopeCode = default(string), string ghgScopeInfo = default(string), PlaceDigestGHGMonthlyResponseTargetComparison targetComparison = default(PlaceDigestGHGMonthlyResponseTargetComparison), System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseResults> results = default(System.Collections.Generic.IList<PlaceDigestGHGMonthlyResponseResults>))
        {
            // The scope is identified by ID, code and info, all nullable. A null ID means the
            // field was absent, not scope zero.
            GhgScopeId = ghgScopeId;
            GhgScopeCode = ghgScopeCode;
            GhgScopeInfo = ghgScopeInfo;
            TargetComparison = targetComparison;
            // Results use the same row type as the commodity breakdown and are kept in payload
            // order.
            Results = results;
            // CustomInit runs after the assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the GHG Scope ID for this response.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopeId")]
        public int? GhgScopeId { get; set; }

        /// <summary>
        /// Gets or sets the GHG Scope code.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopeCode")]
        public string GhgScopeCode { get; set; }

        /// <summary>
        /// Gets or sets the GHG Scope info.
        /// </summary>
        [JsonProperty(PropertyName = "ghgScopeInfo")]
        public string GhgScopeInfo { get; set; }

        /// <summary>
        /// Gets or sets target Comparison to use
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestGHGMonthlyResponseTargetComparison TargetComparison { get; set; }

        /// <summary>
        /// Gets or sets the monthly results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestGHGMonthlyResponseResults> Results { get; set; }

    }
}
