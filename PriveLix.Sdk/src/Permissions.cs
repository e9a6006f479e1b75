/*
 * Holds one nested object per named area and maps each one to a fixed camelCase JSON key through
 * Newtonsoft.Json, so the whole set moves as a single JSON object. The class has no logic of its
 * own: its only state is the auto-properties, and both constructors just fill them. Json.NET
 * builds instances through the parameterless constructor and then assigns each property whose key
 * appears in the payload. Code can instead call the long constructor with named arguments to set
 * only the areas it needs. Any area left unset keeps its default value and is still written back
 * out under its key.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{

    /// <summary>
    /// Every member is a public read-write property, so instances are mutable and nothing links one
    /// area to another. A caller can replace or null out any single area at any time without
    /// affecting the others.
    /// </summary>
    public class Permissions
    {
        /// <summary>
        /// Initializes a new instance of the Permissions class.
        /// </summary>
        public Permissions() { }

        /// <summary>
        /// Initializes a new instance of the Permissions class.
        /// </summary>
        public Permissions(LicenseFeatureAccountingExport licenseFeatureAccountingExport = default(LicenseFeatureAccountingExport), LicenseFeatureAccrualBills licenseFeatureAccrualBills = default(LicenseFeatureAccrualBills), LicenseFeatureChargebacks licenseFeatureChargebacks = default(LicenseFeatureChargebacks), LicenseFeatureCostAvoidance licenseFeatureCostAvoidance = default(LicenseFeatureCostAvoidance), LicenseFeatureIntervalDataAnalysis licenseFeatureIntervalDataAnalysis = default(LicenseFeatureIntervalDataAnalysis), LicenseFeatureReportDesigner licenseFeatureReportDesigner = default(LicenseFeatureReportDesigner), LicenseFeatureCustomBenchmarks licenseFeatureCustomBenchmarks = default(LicenseFeatureCustomBenchmarks), LicenseFeatureReportDistribution licenseFeatureReportDistribution = default(LicenseFeatureReportDistribution), AccountingSettings accountingSettings = default(AccountingSettings), Accounts accounts = default(Accounts), AccountsModule accountsModule = default(AccountsModule), AccrualSettings accrualSettings = default(AccrualSettings), CostCenters costCenters = default(CostCenters), MoveAccountsBetweenVendors moveAccountsBetweenVendors = default(MoveAccountsBetweenVendors), ApplicationSettings applicationSettings = default(ApplicationSettings), ApproveBills approveBills = default(ApproveBills), BillWorkflowSettings billWorkflowSettings = default(BillWorkflowSettings), BillsAndBatches billsAndBatches = default(BillsAndBatches), ExportBills exportBills = default(ExportBills), ExportHold exportHold = default(ExportHold), MoveExistingBills moveExistingBills = default(MoveExistingBills), SharedBillLists sharedBillLists = default(SharedBillLists), UnitSystemSettings unitSystemSettings = default(UnitSystemSettings), UpdateApprovedBills updateApprovedBills = default(UpdateApprovedBills), UpdateUnitsOnExistingBills updateUnitsOnExistingBills = default(UpdateUnitsOnExistingBills), BudgetsAndBudgetVersions budgetsAndBudgetVersions = default(BudgetsAndBudgetVersions), ChargebacksModule chargebacksModule = default(ChargebacksModule), Chargebacks chargebacks = default(Chargebacks), ChargebackReversals chargebackReversals = default(ChargebackReversals), MeterSavingsSettings meterSavingsSettings = default(MeterSavingsSettings), SavingsAdjustments savingsAdjustments = default(SavingsAdjustments), ManuallyAdjustSavings manuallyAdjustSavings = default(ManuallyAdjustSavings), SavingsEngine savingsEngine = default(SavingsEngine), BaselineEngine baselineEngine = default(BaselineEngine), GlobalCostAvoidanceSettings globalCostAvoidanceSettings = default(GlobalCostAvoidanceSettings), DashboardAndMapsModule dashboardAndMapsModule = default(DashboardAndMapsModule), DashboardAdministrator dashboardAdministrator = default(DashboardAdministrator), PublicDashboardsOrMaps publicDashboardsOrMaps = default(PublicDashboardsOrMaps), SharedDashboardsOrMaps sharedDashboardsOrMaps = default(SharedDashboardsOrMaps), BuildingsAndMetersModule buildingsAndMetersModule = default(BuildingsAndMetersModule), GroupsAndBenchmarksModule groupsAndBenchmarksModule = default(GroupsAndBenchmarksModule), BuildingAndMeterGroups buildingAndMeterGroups = default(BuildingAndMeterGroups), BuildingsAndOrganizations buildingsAndOrganizations = default(BuildingsAndOrganizations), IntervalData intervalData = default(IntervalData), IntervalDataAnalysis intervalDataAnalysis = default(IntervalDataAnalysis), ENERGYSTARSubmissions energystarSubmissions = default(ENERGYSTARSubmissions), FacilityProjects facilityProjects = default(FacilityProjects), GreenhouseGasAdministrator greenhouseGasAdministrator = default(GreenhouseGasAdministrator), IntervalDataRollup intervalDataRollup = default(IntervalDataRollup), Meters meters = default(Meters), NormalizationSettings normalizationSettings = default(NormalizationSettings), WeatherSettings weatherSettings = default(WeatherSettings), ReportsModule reportsModule = default(ReportsModule), DistributedReportsSettings distributedReportsSettings = default(DistributedReportsSettings), ReportAdministrator reportAdministrator = default(ReportAdministrator), ReportGroups reportGroups = default(ReportGroups), SharedReports sharedReports = default(SharedReports), ResetUserPasswords resetUserPasswords = default(ResetUserPasswords), UsersAndRoles usersAndRoles = default(UsersAndRoles), VendorsAndRatesModule vendorsAndRatesModule = default(VendorsAndRatesModule), RateSchedules rateSchedules = default(RateSchedules), Vendors vendors = default(Vendors), FlaggedItems flaggedItems = default(FlaggedItems), BillListAdministrator billListAdministrator = default(BillListAdministrator), AllInstalledReports allInstalledReports = default(AllInstalledReports), SendNotifications sendNotifications = default(SendNotifications))
        {
            // Each parameter is copied straight into its matching property, with no null check or
            // validation, so the object holds exactly the references the caller passed. For
            // example, new Permissions(accounts: a, meters: m) sets Accounts to a and Meters to m.
            // Every other property is left at default(T), which is null when T is a class. The
            // assignments are independent of each other, so their order has no effect.
            LicenseFeatureAccountingExport = licenseFeatureAccountingExport;
            LicenseFeatureAccrualBills = licenseFeatureAccrualBills;
            LicenseFeatureChargebacks = licenseFeatureChargebacks;
            LicenseFeatureCostAvoidance = licenseFeatureCostAvoidance;
            LicenseFeatureIntervalDataAnalysis = licenseFeatureIntervalDataAnalysis;
            LicenseFeatureReportDesigner = licenseFeatureReportDesigner;
            LicenseFeatureCustomBenchmarks = licenseFeatureCustomBenchmarks;
            LicenseFeatureReportDistribution = licenseFeatureReportDistribution;
            AccountingSettings = accountingSettings;
            Accounts = accounts;
            AccountsModule = accountsModule;
            AccrualSettings = accrualSettings;
            CostCenters = costCenters;
            MoveAccountsBetweenVendors = moveAccountsBetweenVendors;
            ApplicationSettings = applicationSettings;
            ApproveBills = approveBills;
            BillWorkflowSettings = billWorkflowSettings;
            BillsAndBatches = billsAndBatches;
            ExportBills = exportBills;
            ExportHold = exportHold;
            MoveExistingBills = moveExistingBills;
            SharedBillLists = sharedBillLists;
            UnitSystemSettings = unitSystemSettings;
            UpdateApprovedBills = updateApprovedBills;
            UpdateUnitsOnExistingBills = updateUnitsOnExistingBills;
            BudgetsAndBudgetVersions = budgetsAndBudgetVersions;
            ChargebacksModule = chargebacksModule;
            Chargebacks = chargebacks;
            ChargebackReversals = chargebackReversals;
            MeterSavingsSettings = meterSavingsSettings;
            SavingsAdjustments = savingsAdjustments;
            ManuallyAdjustSavings = manuallyAdjustSavings;
            SavingsEngine = savingsEngine;
            BaselineEngine = baselineEngine;
            GlobalCostAvoidanceSettings = globalCostAvoidanceSettings;
            DashboardAndMapsModule = dashboardAndMapsModule;
            DashboardAdministrator = dashboardAdministrator;
            PublicDashboardsOrMaps = publicDashboardsOrMaps;
            SharedDashboardsOrMaps = sharedDashboardsOrMaps;
            BuildingsAndMetersModule = buildingsAndMetersModule;
            GroupsAndBenchmarksModule = groupsAndBenchmarksModule;
            BuildingAndMeterGroups = buildingAndMeterGroups;
            BuildingsAndOrganizations = buildingsAndOrganizations;
            IntervalData = intervalData;
            IntervalDataAnalysis = intervalDataAnalysis;
            // The parameter is spelled energystarSubmissions and its type is
            // ENERGYSTARSubmissions, but the property it fills is named EnergystarSubmissions. A
            // rename of any one of these three must be matched in the others, or this line stops
            // compiling.
            EnergystarSubmissions = energystarSubmissions;
            FacilityProjects = facilityProjects;
            GreenhouseGasAdministrator = greenhouseGasAdministrator;
            IntervalDataRollup = intervalDataRollup;
            Meters = meters;
            NormalizationSettings = normalizationSettings;
            WeatherSettings = weatherSettings;
            ReportsModule = reportsModule;
            DistributedReportsSettings = distributedReportsSettings;
            ReportAdministrator = reportAdministrator;
            ReportGroups = reportGroups;
            SharedReports = sharedReports;
            ResetUserPasswords = resetUserPasswords;
            UsersAndRoles = usersAndRoles;
            VendorsAndRatesModule = vendorsAndRatesModule;
            RateSchedules = rateSchedules;
            Vendors = vendors;
            FlaggedItems = flaggedItems;
            BillListAdministrator = billListAdministrator;
            AllInstalledReports = allInstalledReports;
            // This assignment completes the set. A new property added to the class needs both a
            // parameter in the long constructor and an assignment like these. If the assignment is
            // left out, the long constructor silently leaves that property at its default even
            // when the caller passes a value.
            SendNotifications = sendNotifications;
        }

        /// <summary>
        /// PropertyName fixes the JSON key used for both writing and reading, independent of the C#
        /// name. Renaming the property therefore leaves the wire format unchanged, while editing
        /// this string changes it. On reading, Json.NET tries an exact key match first and then
        /// falls back to a case-insensitive one.
        /// </summary>
        [JsonProperty(PropertyName = "licenseFeatureAccountingExport")]
        public LicenseFeatureAccountingExport LicenseFeatureAccountingExport { get; set; }

        /// <summary>
        /// The eight LicenseFeature properties follow the same pattern as every other area. Nothing
        /// in this class ties a license entry to the area it names, such as
        /// LicenseFeatureChargebacks to Chargebacks, so this class enforces no consistency between
        /// them.
        /// </summary>
        [JsonProperty(PropertyName = "licenseFeatureAccrualBills")]
        public LicenseFeatureAccrualBills LicenseFeatureAccrualBills { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureChargebacks")]
        public LicenseFeatureChargebacks LicenseFeatureChargebacks { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureCostAvoidance")]
        public LicenseFeatureCostAvoidance LicenseFeatureCostAvoidance { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureIntervalDataAnalysis")]
        public LicenseFeatureIntervalDataAnalysis LicenseFeatureIntervalDataAnalysis { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureReportDesigner")]
        public LicenseFeatureReportDesigner LicenseFeatureReportDesigner { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureCustomBenchmarks")]
        public LicenseFeatureCustomBenchmarks LicenseFeatureCustomBenchmarks { get; set; }

        [JsonProperty(PropertyName = "licenseFeatureReportDistribution")]
        public LicenseFeatureReportDistribution LicenseFeatureReportDistribution { get; set; }

        /// <summary>
        /// Under Json.NET's default MissingMemberHandling, payload keys that match none of these
        /// PropertyName strings are ignored on reading rather than raising an error.
        /// </summary>
        [JsonProperty(PropertyName = "accountingSettings")]
        public AccountingSettings AccountingSettings { get; set; }

        /// <summary>
        /// A key present with a JSON null sets this property to null. A key absent from the payload
        /// leaves the property as the parameterless constructor left it, which is
        /// default(Accounts).
        /// </summary>
        [JsonProperty(PropertyName = "accounts")]
        public Accounts Accounts { get; set; }

        /// <summary>
        /// AccountsModule and Accounts are separate keys with separate types, so setting one never
        /// fills or clears the other. The same holds for the other Module properties and the areas
        /// listed after them.
        /// </summary>
        [JsonProperty(PropertyName = "accountsModule")]
        public AccountsModule AccountsModule { get; set; }

        [JsonProperty(PropertyName = "accrualSettings")]
        public AccrualSettings AccrualSettings { get; set; }

        [JsonProperty(PropertyName = "costCenters")]
        public CostCenters CostCenters { get; set; }

        [JsonProperty(PropertyName = "moveAccountsBetweenVendors")]
        public MoveAccountsBetweenVendors MoveAccountsBetweenVendors { get; set; }

        [JsonProperty(PropertyName = "applicationSettings")]
        public ApplicationSettings ApplicationSettings { get; set; }

        [JsonProperty(PropertyName = "approveBills")]
        public ApproveBills ApproveBills { get; set; }

        [JsonProperty(PropertyName = "billWorkflowSettings")]
        public BillWorkflowSettings BillWorkflowSettings { get; set; }

        [JsonProperty(PropertyName = "billsAndBatches")]
        public BillsAndBatches BillsAndBatches { get; set; }

        [JsonProperty(PropertyName = "exportBills")]
        public ExportBills ExportBills { get; set; }

        [JsonProperty(PropertyName = "exportHold")]
        public ExportHold ExportHold { get; set; }

        [JsonProperty(PropertyName = "moveExistingBills")]
        public MoveExistingBills MoveExistingBills { get; set; }

        [JsonProperty(PropertyName = "sharedBillLists")]
        public SharedBillLists SharedBillLists { get; set; }

        [JsonProperty(PropertyName = "unitSystemSettings")]
        public UnitSystemSettings UnitSystemSettings { get; set; }

        [JsonProperty(PropertyName = "updateApprovedBills")]
        public UpdateApprovedBills UpdateApprovedBills { get; set; }

        [JsonProperty(PropertyName = "updateUnitsOnExistingBills")]
        public UpdateUnitsOnExistingBills UpdateUnitsOnExistingBills { get; set; }

        /// <summary>
        /// Under Json.NET's default NullValueHandling.Include, a null property here is still
        /// written, producing "budgetsAndBudgetVersions": null in the output rather than leaving
        /// the key out.
        /// </summary>
        [JsonProperty(PropertyName = "budgetsAndBudgetVersions")]
        public BudgetsAndBudgetVersions BudgetsAndBudgetVersions { get; set; }

        [JsonProperty(PropertyName = "chargebacksModule")]
        public ChargebacksModule ChargebacksModule { get; set; }

        /// <summary>
        /// Chargebacks and ChargebacksModule serialize under different keys, chargebacks and
        /// chargebacksModule. A payload carrying only one of them leaves the other at its default.
        /// </summary>
        [JsonProperty(PropertyName = "chargebacks")]
        public Chargebacks Chargebacks { get; set; }

        [JsonProperty(PropertyName = "chargebackReversals")]
        public ChargebackReversals ChargebackReversals { get; set; }

        [JsonProperty(PropertyName = "meterSavingsSettings")]
        public MeterSavingsSettings MeterSavingsSettings { get; set; }

        [JsonProperty(PropertyName = "savingsAdjustments")]
        public SavingsAdjustments SavingsAdjustments { get; set; }

        [JsonProperty(PropertyName = "manuallyAdjustSavings")]
        public ManuallyAdjustSavings ManuallyAdjustSavings { get; set; }

        /// <summary>
        /// SavingsEngine and BaselineEngine are plain slots like the rest. Whatever object is
        /// assigned is stored as given, and reading the property returns that same reference.
        /// </summary>
        [JsonProperty(PropertyName = "savingsEngine")]
        public SavingsEngine SavingsEngine { get; set; }

        [JsonProperty(PropertyName = "baselineEngine")]
        public BaselineEngine BaselineEngine { get; set; }

        [JsonProperty(PropertyName = "globalCostAvoidanceSettings")]
        public GlobalCostAvoidanceSettings GlobalCostAvoidanceSettings { get; set; }

        /// <summary>
        /// If the type of this area is a class and the payload omitted its key, the property is
        /// null. Code that reads into it should check for null first, or it will throw
        /// NullReferenceException.
        /// </summary>
        [JsonProperty(PropertyName = "dashboardAndMapsModule")]
        public DashboardAndMapsModule DashboardAndMapsModule { get; set; }

        [JsonProperty(PropertyName = "dashboardAdministrator")]
        public DashboardAdministrator DashboardAdministrator { get; set; }

        [JsonProperty(PropertyName = "publicDashboardsOrMaps")]
        public PublicDashboardsOrMaps PublicDashboardsOrMaps { get; set; }

        [JsonProperty(PropertyName = "sharedDashboardsOrMaps")]
        public SharedDashboardsOrMaps SharedDashboardsOrMaps { get; set; }

        [JsonProperty(PropertyName = "buildingsAndMetersModule")]
        public BuildingsAndMetersModule BuildingsAndMetersModule { get; set; }

        [JsonProperty(PropertyName = "groupsAndBenchmarksModule")]
        public GroupsAndBenchmarksModule GroupsAndBenchmarksModule { get; set; }

        [JsonProperty(PropertyName = "buildingAndMeterGroups")]
        public BuildingAndMeterGroups BuildingAndMeterGroups { get; set; }

        [JsonProperty(PropertyName = "buildingsAndOrganizations")]
        public BuildingsAndOrganizations BuildingsAndOrganizations { get; set; }

        [JsonProperty(PropertyName = "intervalData")]
        public IntervalData IntervalData { get; set; }

        [JsonProperty(PropertyName = "intervalDataAnalysis")]
        public IntervalDataAnalysis IntervalDataAnalysis { get; set; }

		/// <summary>
		/// The C# name EnergystarSubmissions differs in case from its type ENERGYSTARSubmissions.
		/// The key set here is the lower-camel form of the property name, so JSON uses
		/// energystarSubmissions whatever the type is called. The tab indentation on these two
		/// lines has no effect on behavior.
		/// </summary>
		[JsonProperty(PropertyName = "energystarSubmissions")]
		public ENERGYSTARSubmissions EnergystarSubmissions { get; set; }

        [JsonProperty(PropertyName = "facilityProjects")]
        public FacilityProjects FacilityProjects { get; set; }

        [JsonProperty(PropertyName = "greenhouseGasAdministrator")]
        public GreenhouseGasAdministrator GreenhouseGasAdministrator { get; set; }

        [JsonProperty(PropertyName = "intervalDataRollup")]
        public IntervalDataRollup IntervalDataRollup { get; set; }

        /// <summary>
        /// Meters serializes under the key meters. Json.NET's case-insensitive fallback on reading
        /// means a payload key such as Meters would also land here.
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public Meters Meters { get; set; }

        [JsonProperty(PropertyName = "normalizationSettings")]
        public NormalizationSettings NormalizationSettings { get; set; }

        [JsonProperty(PropertyName = "weatherSettings")]
        public WeatherSettings WeatherSettings { get; set; }

        [JsonProperty(PropertyName = "reportsModule")]
        public ReportsModule ReportsModule { get; set; }

        [JsonProperty(PropertyName = "distributedReportsSettings")]
        public DistributedReportsSettings DistributedReportsSettings { get; set; }

        [JsonProperty(PropertyName = "reportAdministrator")]
        public ReportAdministrator ReportAdministrator { get; set; }

        [JsonProperty(PropertyName = "reportGroups")]
        public ReportGroups ReportGroups { get; set; }

        [JsonProperty(PropertyName = "sharedReports")]
        public SharedReports SharedReports { get; set; }

        /// <summary>
        /// Like every property here, this one is set by reference. Changing a field inside the
        /// assigned object changes what later serialization of this Permissions instance writes,
        /// because no copy is taken.
        /// </summary>
        [JsonProperty(PropertyName = "resetUserPasswords")]
        public ResetUserPasswords ResetUserPasswords { get; set; }

        [JsonProperty(PropertyName = "usersAndRoles")]
        public UsersAndRoles UsersAndRoles { get; set; }

        [JsonProperty(PropertyName = "vendorsAndRatesModule")]
        public VendorsAndRatesModule VendorsAndRatesModule { get; set; }

        [JsonProperty(PropertyName = "rateSchedules")]
        public RateSchedules RateSchedules { get; set; }

        [JsonProperty(PropertyName = "vendors")]
        public Vendors Vendors { get; set; }

        [JsonProperty(PropertyName = "flaggedItems")]
        public FlaggedItems FlaggedItems { get; set; }

        [JsonProperty(PropertyName = "billListAdministrator")]
        public BillListAdministrator BillListAdministrator { get; set; }

        /// <summary>
        /// AllInstalledReports sits alongside ReportsModule and SharedReports as its own key.
        /// Setting it does not affect the other report-related properties.
        /// </summary>
        [JsonProperty(PropertyName = "allInstalledReports")]
        public AllInstalledReports AllInstalledReports { get; set; }

        /// <summary>
        /// Declaration order here matches parameter order in the long constructor one for one,
        /// which makes a missing pair easy to spot. The JSON reader itself matches by key and does
        /// not depend on position.
        /// </summary>
        [JsonProperty(PropertyName = "sendNotifications")]
        public SendNotifications SendNotifications { get; set; }
    }
}
