namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class PlaceDigestEnergyUseIntensity
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensity class.
        /// </summary>
        public PlaceDigestEnergyUseIntensity()
        {
            // Used by deserialization. Every field starts null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensity class.
        /// </summary>
        /// <param name="periodName">The period name for this
        /// response.</param>
        /// <param name="calendarPeriod">The calendar period of the
        /// response.</param>
        /// <param name="calendarYear">The calendar year of the
        /// response.</param>
        /// <param name="usePerAreaTrend">The rolling 12 month total use
        /// dividend by the land area</param>
        /// <param name="globalUseUnit">The global Use unit for the EUI
        /// calculation.</param>
        /// <param name="energyProjects">The EUI by Energy Project</param>
        /// <param name="commodities">The EUI by Commodity</param>
        public PlaceDigestEnergyUseIntensity(string periodName = default(string), int? calendarPeriod = default(int?), int? calendarYear = default(int?), double? usePerAreaTrend = default(double?), UnitChild globalUseUnit = default(UnitChild), System.Collections.Generic.IList<PlaceDigestEnergyUseIntensityEuiEnergyProject> energyProjects = default(System.Collections.Generic.IList<PlaceDigestEnergyUseIntensityEuiEnergyProject>), System.Collections.Generic.IList<PlaceDigestEnergyUseIntensityEuiCommodity> commodities = default(System.Collections.Generic.IList<PlaceDigestEnergyUseIntensityEuiCommodity>))
        {
            // CalendarPeriod and CalendarYear together identify the month the trend ends at, and
            // there is no fiscal key in this model.
            PeriodName = periodName;
            CalendarPeriod = calendarPeriod;
            CalendarYear = calendarYear;
            // The trend is a rolling twelve-month total divided by area and arrives precomputed.
            // For example, 120000 units over 10000 of area gives 12. The area itself is not
            // carried, so the trend cannot be recomputed here.
            UsePerAreaTrend = usePerAreaTrend;
            // The trend and the per-commodity uses are in this global use unit.
            GlobalUseUnit = globalUseUnit;
            EnergyProjects = energyProjects;
            // The project and commodity lists are stored by reference and may be null when absent.
            Commodities = commodities;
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
        /// Gets or sets the calendar period of the response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Gets or sets the calendar year of the response.
        /// </summary>
        [JsonProperty(PropertyName = "calendarYear")]
        public int? CalendarYear { get; set; }

        /// <summary>
        /// Gets or sets the rolling 12 month total use dividend by the land
        /// area
        /// </summary>
        [JsonProperty(PropertyName = "usePerAreaTrend")]
        public double? UsePerAreaTrend { get; set; }

        /// <summary>
        /// Gets or sets the global Use unit for the EUI calculation.
        /// </summary>
        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        /// <summary>
        /// Gets or sets the EUI by Energy Project
        /// </summary>
        [JsonProperty(PropertyName = "energyProjects")]
        public IList<PlaceDigestEnergyUseIntensityEuiEnergyProject> EnergyProjects { get; set; }

        /// <summary>
        /// Gets or sets the EUI by Commodity
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<PlaceDigestEnergyUseIntensityEuiCommodity> Commodities { get; set; }

    }

    public partial class PlaceDigestEnergyUseIntensityEuiCommodity
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensityEuiCommodity class.
        /// </summary>
        public PlaceDigestEnergyUseIntensityEuiCommodity()
        {
            // Deserialization enters through here, with absent fields left null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensityEuiCommodity class.
        /// </summary>
        /// <param name="commodityId">The commodity ID for this
        /// response.</param>
        /// <param name="commodityCode">The commodity code for this
        /// response.</param>
        /// <param name="commodityInfo">The commodity info for this
        /// response.</param>
        /// <param name="use">The total use for this commodity</param>
        /// <param name="usePercent">The percent of intensity due to this
        /// commodity</param>
        public PlaceDigestEnergyUseIntensityEuiCommodity(int? commodityId = default(int?), string commodityCode = default(string), string commodityInfo = default(string), double? use = default(double?), double? usePercent = default(double?))
        {
            CommodityId = commodityId;
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            // Use is this commodity's total, in the parent's global use unit.
            Use = use;
            // UsePercent is supplied by the payload. The class does not check that the percentages
            // across the commodities add up to 100 or that they are scaled 0 to 100 rather than 0
            // to 1.
            UsePercent = usePercent;
            // CustomInit runs after the assignments.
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
        /// Gets or sets the total use for this commodity
        /// </summary>
        [JsonProperty(PropertyName = "use")]
        public double? Use { get; set; }

        /// <summary>
        /// Gets or sets the percent of intensity due to this commodity
        /// </summary>
        [JsonProperty(PropertyName = "usePercent")]
        public double? UsePercent { get; set; }

    }

    public partial class PlaceDigestEnergyUseIntensityEuiEnergyProject
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensityEuiEnergyProject class.
        /// </summary>
        public PlaceDigestEnergyUseIntensityEuiEnergyProject()
        {
            // Used by deserialization. Every field starts null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PlaceDigestEnergyUseIntensityEuiEnergyProject class.
        /// </summary>
        /// <param name="energyProjectId">The energy Project ID for this
        /// response.</param>
        /// <param name="energyProjectCode">The energy Project code for this
        /// response.</param>
        /// <param name="energyProjectInfo">The energy Project info for this
        /// response.</param>
        /// <param name="installationCost">The reduction in national average
        /// energy bills after installation (CCF) For the given number of
        /// years.</param>
        public PlaceDigestEnergyUseIntensityEuiEnergyProject(int? energyProjectId = default(int?), string energyProjectCode = default(string), string energyProjectInfo = default(string), double? installationCost = default(double?))
        {
            // Projects are identified by nullable ID, code and info, just like commodities.
            EnergyProjectId = energyProjectId;
            EnergyProjectCode = energyProjectCode;
            EnergyProjectInfo = energyProjectInfo;
            // The property is named for installation cost but its description speaks of bill
            // reductions. Go by the JSON key "installationCost" when mapping the payload.
            InstallationCost = installationCost;
            // CustomInit runs last.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the energy Project ID for this response.
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectId")]
        public int? EnergyProjectId { get; set; }

        /// <summary>
        /// Gets or sets the energy Project code for this response.
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectCode")]
        public string EnergyProjectCode { get; set; }

        /// <summary>
        /// Gets or sets the energy Project info for this response.
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectInfo")]
        public string EnergyProjectInfo { get; set; }

        /// <summary>
        /// Gets or sets the reduction in national average energy bills after
        /// installation (CCF) For the given number of years.
        /// </summary>
        [JsonProperty(PropertyName = "installationCost")]
        public double? InstallationCost { get; set; }

    }
}
