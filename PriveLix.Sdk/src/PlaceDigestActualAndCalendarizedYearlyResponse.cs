namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestActualAndCalendarizedYearlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceDigestActualAndCalendarizedYearlyResponse class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedYearlyResponse()
        {
            // CustomInit runs last so any defaults it sets are not overwritten by the
            // deserializer's later property assignments. The deserializer uses this parameterless
            // constructor and then fills only the properties present in the JSON. Any property
            // absent from the payload stays null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the PlaceDigestActualAndCalendarizedYearlyResponse class.
        /// </summary>
        /// <param name="placeCode">The place code for this response.</param>
        /// <param name="placeInfo">The place info for this response.</param>
        /// <param name="placeId">The place ID for this response.</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        /// <param name="results">Results</param>
        /// <param name="updated">The updated for this response.</param>
        /// <param name="globalUseUnit">The global use unit for this
        /// response.</param>
        /// <param name="costUnit">The cost unit for this response.</param>
        /// <param name="commodities">The commodities.</param>
        public PlaceDigestActualAndCalendarizedYearlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison targetComparison = default(PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseResults> results = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseResults>), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityData> commodities = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityData>))
        {
            // Every argument is optional and defaults to null. Callers may pass any subset, and
            // the unset fields serialize as null unless the serializer settings drop nulls.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            // The target comparison is held by reference and not copied. Changing it after
            // construction also changes this response.
            TargetComparison = targetComparison;
            // The results list is stored as given, so the caller and this object share one list
            // instance. A null list stays null rather than becoming empty.
            Results = results;
            // Updated is a nullable DateTime. A missing or null "updated" field leaves it null
            // rather than DateTime.MinValue.
            Updated = updated;
            // The global use unit and the cost unit are separate objects. Totals in the results
            // are in these units, so compare values only after checking the units match.
            GlobalUseUnit = globalUseUnit;
            CostUnit = costUnit;
            // The per-commodity breakdowns are kept apart from the place-level results. Nothing
            // here checks that they sum to the place totals.
            Commodities = commodities;
            // CustomInit is called after all assignments so that a partial implementation can see
            // and adjust the supplied values.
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
        /// Gets or sets target Comparison to use
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison TargetComparison { get; set; }

        /// <summary>
        /// Gets or sets results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestActualAndCalendarizedYearlyResponseResults> Results { get; set; }

        /// <summary>
        /// Gets or sets the updated for this response.
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// Gets or sets the global use unit for this response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        /// <summary>
        /// Gets or sets the cost unit for this response.
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets the commodities.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityData> Commodities { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedYearlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedYearlyResponseCommodityData()
        {
            // This is the parameterless path used by JSON deserialization. Fields absent from the
            // payload remain null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseCommodityData class.
        /// </summary>
        /// <param name="commodityCode">The commodity code for this response.</param>
        /// <param name="commodityInfo">The commodity info for this response.</param>
        /// <param name="commodityId">The commodity ID for this response.</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        /// <param name="costUnit">The costUnit for this response</param>
        /// <param name="commonUseUnit">The common Use Unit for this
        /// response.</param>
        /// <param name="commonDemandUnit">The common Demand Unit for this
        /// response.</param>
        /// <param name="results">The monthly (or time period) results.</param>
        public PlaceDigestActualAndCalendarizedYearlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison targetComparison = default(PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison), UnitChild costUnit = default(UnitChild), UnitChild commonUseUnit = default(UnitChild), UnitChild commonDemandUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults> results = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults>))
        {
            // Each commodity carries its own target comparison and units, and these can differ
            // from the place-level ones.
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            TargetComparison = targetComparison;
            // The cost unit here is per commodity. Use and demand each have their own common unit,
            // so use and demand values must not be mixed without their units.
            CostUnit = costUnit;
            CommonUseUnit = commonUseUnit;
            CommonDemandUnit = commonDemandUnit;
            // The yearly rows are stored by reference. Their order is whatever the payload
            // supplied, and no sorting by year happens here.
            Results = results;
            // CustomInit runs after the assignments so it can rely on them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the commodity code for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        /// <summary>
        /// Gets or sets the commodity info for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        /// <summary>
        /// Gets or sets the commodity ID for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// Gets or sets target Comparison to use
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison TargetComparison { get; set; }

        /// <summary>
        /// Gets or sets the costUnit for this response
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets the common Use Unit for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        /// <summary>
        /// Gets or sets the common Demand Unit for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commonDemandUnit")]
        public UnitChild CommonDemandUnit { get; set; }

        /// <summary>
        /// Gets or sets the monthly (or time period) results.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults> Results { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults()
        {
            // This parameterless constructor is used by deserialization and leaves every numeric
            // field null until the JSON sets it.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults
        /// class.
        /// </summary>
        /// <param name="year">The year for this response.</param>
        /// <param name="totalCost">The total cost for this response.</param>
        /// <param name="commonUse">The common use for this response.</param>
        /// <param name="commonUseUnitCost">The common use unit cost for this
        /// response.</param>
        /// <param name="globalUse">The global use for this response.</param>
        /// <param name="globalUseUnitCost">The global use unit cost for this
        /// response.</param>
        /// <param name="commonDemand">The common demand for this
        /// response</param>
        /// <param name="commonDemandUnitCost">The common demand Unit Cost for
        /// this response.</param>
        public PlaceDigestActualAndCalendarizedYearlyResponseCommodityResults(string year = default(string), double? totalCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?), double? commonDemand = default(double?), double? commonDemandUnitCost = default(double?))
        {
            // Year is a string, not an int, so comparing two years sorts them as text. A null year
            // means the field was absent.
            Year = year;
            // Every figure is a nullable double so that null (no data) stays distinct from a
            // genuine zero.
            TotalCost = totalCost;
            CommonUse = commonUse;
            // The unit costs arrive precomputed from the payload rather than derived here. For
            // example, a total cost of 1200 over a common use of 400 would give 3 per unit, but
            // the class does not enforce that relationship.
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            // Demand and its unit cost are separate from use. Both may be null for a commodity
            // that has no demand measurement.
            CommonDemand = commonDemand;
            CommonDemandUnitCost = commonDemandUnitCost;
            // CustomInit runs last so its changes survive the constructor's assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Gets or sets the total cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Gets or sets the common use for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        /// <summary>
        /// Gets or sets the common use unit cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        /// <summary>
        /// Gets or sets the global use for this response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// Gets or sets the global use unit cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

        /// <summary>
        /// Gets or sets the common demand for this response
        /// </summary>
        [JsonProperty(PropertyName = "commonDemand")]
        public double? CommonDemand { get; set; }

        /// <summary>
        /// Gets or sets the common demand Unit Cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "commonDemandUnitCost")]
        public double? CommonDemandUnitCost { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedYearlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseResults class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedYearlyResponseResults()
        {
            // Deserialization enters through here. Fields missing from the JSON stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseResults class.
        /// </summary>
        /// <param name="year">The year for this response.</param>
        /// <param name="totalCost">The total cost for this response.</param>
        /// <param name="globalUse">The global use for this response.</param>
        /// <param name="globalUseUnitCost">The global use unit cost for this
        /// response.</param>
        public PlaceDigestActualAndCalendarizedYearlyResponseResults(string year = default(string), double? totalCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            // Year is textual here as well, which matches the commodity rows.
            Year = year;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            // Like the commodity rows, the unit cost is passed through as given and is not
            // computed from TotalCost and GlobalUse.
            GlobalUseUnitCost = globalUseUnitCost;
            // CustomInit runs after the assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        /// <summary>
        /// Gets or sets the total cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Gets or sets the global use for this response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// Gets or sets the global use unit cost for this response.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison
        /// class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison()
        {
            // Used by deserialization. Every target figure is null until set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison
        /// class.
        /// </summary>
        /// <param name="targetYear">The target year.</param>
        /// <param name="targetLabel">The target label.</param>
        /// <param name="totalCost">The target total cost.</param>
        /// <param name="totalCostYtd">The target total cost year to
        /// date.</param>
        /// <param name="globalUse">The target global use.</param>
        /// <param name="globalUseYtd">The target global use year to
        /// date.</param>
        public PlaceDigestActualAndCalendarizedYearlyResponseTargetComparison(int? targetYear = default(int?), string targetLabel = default(string), double? totalCost = default(double?), double? totalCostYtd = default(double?), double? globalUse = default(double?), double? globalUseYtd = default(double?))
        {
            // TargetYear is an int while the result rows hold Year as a string, so matching a
            // target to a row needs a conversion.
            TargetYear = targetYear;
            TargetLabel = targetLabel;
            TotalCost = totalCost;
            // The year-to-date values are separate fields from the full-year values, and both may
            // be null independently.
            TotalCostYtd = totalCostYtd;
            GlobalUse = globalUse;
            GlobalUseYtd = globalUseYtd;
            // CustomInit runs last.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the target year.
        /// </summary>
        [JsonProperty(PropertyName = "targetYear")]
        public int? TargetYear { get; set; }

        /// <summary>
        /// Gets or sets the target label.
        /// </summary>
        [JsonProperty(PropertyName = "targetLabel")]
        public string TargetLabel { get; set; }

        /// <summary>
        /// Gets or sets the target total cost.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Gets or sets the target total cost year to date.
        /// </summary>
        [JsonProperty(PropertyName = "totalCostYtd")]
        public double? TotalCostYtd { get; set; }

        /// <summary>
        /// Gets or sets the target global use.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        /// <summary>
        /// Gets or sets the target global use year to date.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseYtd")]
        public double? GlobalUseYtd { get; set; }

    }
}
