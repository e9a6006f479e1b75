namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestActualAndCalendarizedMonthlyResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceDigestActualAndCalendarizedMonthlyResponse class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedMonthlyResponse()
        {
            // This parameterless constructor serves JSON deserialization. Absent fields stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the PlaceDigestActualAndCalendarizedMonthlyResponse class.
        /// </summary>
        /// <param name="placeCode">The place code for this response.</param>
        /// <param name="placeInfo">The place info for this response.</param>
        /// <param name="placeId">The place ID for this response.</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        /// <param name="updated">The updated for this response.</param>
        /// <param name="globalUseUnit">The global use unit for this
        /// response.</param>
        /// <param name="costUnit">The cost unit for this response.</param>
        /// <param name="commodities">The commodities.</param>
        /// <param name="results">Results</param>
        public PlaceDigestActualAndCalendarizedMonthlyResponse(string placeCode = default(string), string placeInfo = default(string), int? placeId = default(int?), PlaceDigestTargetComparisonMonthly targetComparison = default(PlaceDigestTargetComparisonMonthly), System.DateTime? updated = default(System.DateTime?), UnitChild globalUseUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData> commodities = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData>), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseResults> results = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseResults>))
        {
            // Every parameter defaults to null, so partial construction is allowed. The parameter
            // order differs from the yearly model, which puts results before updated, so pass
            // arguments by name when switching between the two.
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            PlaceId = placeId;
            // The monthly response uses PlaceDigestTargetComparisonMonthly rather than the yearly
            // comparison type, and the two are not interchangeable.
            TargetComparison = targetComparison;
            // A missing "updated" field leaves this null rather than a default date.
            Updated = updated;
            GlobalUseUnit = globalUseUnit;
            // All cost figures in the results and commodities are expressed against this cost
            // unit.
            CostUnit = costUnit;
            Commodities = commodities;
            // The lists are held by reference and not copied, and a null list stays null.
            Results = results;
            // CustomInit runs after the assignments so it sees the supplied values.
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
        public PlaceDigestTargetComparisonMonthly TargetComparison { get; set; }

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
        public IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData> Commodities { get; set; }

        /// <summary>
        /// Gets or sets results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestActualAndCalendarizedMonthlyResponseResults> Results { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData()
        {
            // Deserialization enters through this constructor. Fields missing from the JSON remain
            // null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData class.
        /// </summary>
        /// <param name="commodityCode">The commodity code for this response.</param>
        /// <param name="commodityInfo">The commodity info for this response.</param>
        /// <param name="commodityId">The commodity ID for this response.</param>
        /// <param name="commonUseUnit">The common Use Unit for this
        /// response.</param>
        /// <param name="commonDemandUnit">The common Demand Unit for this
        /// response.</param>
        /// <param name="costUnit">The costUnit for this response</param>
        /// <param name="results">The monthly results</param>
        /// <param name="targetComparison">Target Comparison to use</param>
        public PlaceDigestActualAndCalendarizedMonthlyResponseCommodityData(string commodityCode = default(string), string commodityInfo = default(string), int? commodityId = default(int?), UnitChild commonUseUnit = default(UnitChild), UnitChild commonDemandUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults> results = default(System.Collections.Generic.IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults>), PlaceDigestTargetComparisonMonthly targetComparison = default(PlaceDigestTargetComparisonMonthly))
        {
            // The positional order differs from the yearly commodity constructor: here the target
            // comparison comes last and the cost unit follows the use and demand units. Named
            // arguments avoid swapping UnitChild values silently, because those three parameters
            // share one type.
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CommodityId = commodityId;
            CommonUseUnit = commonUseUnit;
            CommonDemandUnit = commonDemandUnit;
            CostUnit = costUnit;
            // The monthly rows are stored in payload order and are never sorted or deduplicated
            // here.
            Results = results;
            TargetComparison = targetComparison;
            // CustomInit runs last.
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
        /// Gets or sets the costUnit for this response
        /// </summary>
        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// Gets or sets the monthly results
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public IList<PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults> Results { get; set; }

        /// <summary>
        /// Gets or sets target Comparison to use
        /// </summary>
        [JsonProperty(PropertyName = "targetComparison")]
        public PlaceDigestTargetComparisonMonthly TargetComparison { get; set; }

    }

    public partial class PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults
        /// class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults()
        {
            // Used by deserialization. Every period and figure field starts null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults
        /// class.
        /// </summary>
        /// <param name="periodName">The period name for this response.</param>
        /// <param name="calendarPeriod">The calendar period for this
        /// response.</param>
        /// <param name="calendarYear">The calendar year for this
        /// response.</param>
        /// <param name="fiscalPeriod">The fiscal period for this
        /// response.</param>
        /// <param name="fiscalYear">The fiscal year for this response.</param>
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
        public PlaceDigestActualAndCalendarizedMonthlyResponseCommodityResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? totalCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?), double? commonDemand = default(double?), double? commonDemandUnitCost = default(double?))
        {
            // The calendar and fiscal period and year are carried side by side. A row can be
            // matched on either basis, so pick one consistently.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            // The fiscal year can differ from the calendar year for the same row when the fiscal
            // calendar is offset.
            FiscalYear = fiscalYear;
            // Nullable doubles keep a missing value apart from zero use or zero cost.
            TotalCost = totalCost;
            CommonUse = commonUse;
            // The unit costs come precomputed from the payload and are not checked against the
            // totals.
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            // Demand fields may be null for commodities that do not report demand.
            CommonDemand = commonDemand;
            CommonDemandUnitCost = commonDemandUnitCost;
            // CustomInit runs after the assignments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the period name for this response.
        /// </summary>
        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Gets or sets the calendar period for this response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Gets or sets the calendar year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        /// <summary>
        /// Gets or sets the fiscal period for this response.
        /// </summary>
        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        /// <summary>
        /// Gets or sets the fiscal year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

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

    public partial class PlaceDigestActualAndCalendarizedMonthlyResponseResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseResults class.
        /// </summary>
        public PlaceDigestActualAndCalendarizedMonthlyResponseResults()
        {
            // The deserializer calls this constructor. Absent fields stay null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestActualAndCalendarizedMonthlyResponseResults class.
        /// </summary>
        /// <param name="periodName">The period name for this response.</param>
        /// <param name="calendarPeriod">The calendar period for this
        /// response.</param>
        /// <param name="calendarYear">The calendar year for this
        /// response.</param>
        /// <param name="fiscalPeriod">The fiscal period for this
        /// response.</param>
        /// <param name="fiscalYear">The fiscal year for this response.</param>
        /// <param name="totalCost">The total cost for this response.</param>
        /// <param name="globalUse">The global use for this response.</param>
        /// <param name="globalUseUnitCost">The global use unit cost for this
        /// response.</param>
        public PlaceDigestActualAndCalendarizedMonthlyResponseResults(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), int? fiscalPeriod = default(int?), int? fiscalYear = default(int?), double? totalCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            // A place-level monthly row holds only cost and global use, with no common use or
            // demand. Those exist only on the per-commodity rows.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            FiscalPeriod = fiscalPeriod;
            // Both the fiscal and the calendar keys are present, so lookups must choose one basis.
            FiscalYear = fiscalYear;
            TotalCost = totalCost;
            GlobalUse = globalUse;
            // This value is passed through as given and is not derived from the other fields.
            GlobalUseUnitCost = globalUseUnitCost;
            // CustomInit runs last.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the period name for this response.
        /// </summary>
        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Gets or sets the calendar period for this response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Gets or sets the calendar year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        /// <summary>
        /// Gets or sets the fiscal period for this response.
        /// </summary>
        [JsonProperty(PropertyName = "fiscalPeriod")]
        public int? FiscalPeriod { get; set; }

        /// <summary>
        /// Gets or sets the fiscal year for this response.
        /// </summary>
        [JsonProperty(PropertyName = "fiscalYear")]
        public int? FiscalYear { get; set; }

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
}
