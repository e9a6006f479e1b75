/*
 * Carries one optional permission object for each named area of a permission set, so the SDK can
 * send or read them as a single JSON body. Each of the fifty-eight properties holds a reference to
 * its own permission type and is bound to a fixed camelCase key by its JsonProperty attribute. The
 * empty constructor leaves every property null. The other constructor takes all fifty-eight as
 * optional arguments, named or positional, in the same order the properties are declared. Nothing
 * in this class checks any value or relates one property to another, so whatever combination the
 * caller sets is what gets serialized.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PermissionsRequest
    {
        /// <summary>
        /// Initializes a new instance of the PermissionsRequest class.
        /// </summary>
        public PermissionsRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PermissionsRequest class.
        /// </summary>
        public PermissionsRequest(AccountingSettingsClassPermission accountingSettings = default(AccountingSettingsClassPermission), AccountsClassPermission accounts = default(AccountsClassPermission), AccountsModuleClassPermission accountsModule = default(AccountsModuleClassPermission), AccrualSettingsClassPermission accrualSettings = default(AccrualSettingsClassPermission), CostCentersClassPermission costCenters = default(CostCentersClassPermission), MoveAccountsBetweenVendorsClassPermission moveAccountsBetweenVendors = default(MoveAccountsBetweenVendorsClassPermission), ApplicationSettingsClassPermission applicationSettings = default(ApplicationSettingsClassPermission), ApproveBillsClassPermission approveBills = default(ApproveBillsClassPermission), BillWorkflowSettingsClassPermission billWorkflowSettings = default(BillWorkflowSettingsClassPermission), BillsAndBatchesClassPermission billsAndBatches = default(BillsAndBatchesClassPermission), ExportBillsClassPermission exportBills = default(ExportBillsClassPermission), ExportHoldClassPermission exportHold = default(ExportHoldClassPermission), MoveExistingBillsClassPermission moveExistingBills = default(MoveExistingBillsClassPermission), SharedBillListsClassPermission sharedBillLists = default(SharedBillListsClassPermission), UnitSystemSettingsClassPermission unitSystemSettings = default(UnitSystemSettingsClassPermission), UpdateApprovedBillsClassPermission updateApprovedBills = default(UpdateApprovedBillsClassPermission), UpdateUnitsOnExistingBillsClassPermission updateUnitsOnExistingBills = default(UpdateUnitsOnExistingBillsClassPermission), BudgetsAndBudgetVersionsClassPermission budgetsAndBudgetVersions = default(BudgetsAndBudgetVersionsClassPermission), ChargebacksModuleClassPermission chargebacksModule = default(ChargebacksModuleClassPermission), ChargebacksClassPermission chargebacks = default(ChargebacksClassPermission), ChargebackReversalsClassPermission chargebackReversals = default(ChargebackReversalsClassPermission), MeterSavingsSettingsClassPermission meterSavingsSettings = default(MeterSavingsSettingsClassPermission), SavingsAdjustmentsClassPermission savingsAdjustments = default(SavingsAdjustmentsClassPermission), ManuallyAdjustSavingsClassPermission manuallyAdjustSavings = default(ManuallyAdjustSavingsClassPermission), SavingsEngineClassPermission savingsEngine = default(SavingsEngineClassPermission), BaselineEngineClassPermission baselineEngine = default(BaselineEngineClassPermission), GlobalCostAvoidanceSettingsClassPermission globalCostAvoidanceSettings = default(GlobalCostAvoidanceSettingsClassPermission), DashboardAndMapsModuleClassPermission dashboardAndMapsModule = default(DashboardAndMapsModuleClassPermission), DashboardAdministratorClassPermission dashboardAdministrator = default(DashboardAdministratorClassPermission), PublicDashboardsOrMapsClassPermission publicDashboardsOrMaps = default(PublicDashboardsOrMapsClassPermission), SharedDashboardsOrMapsClassPermission sharedDashboardsOrMaps = default(SharedDashboardsOrMapsClassPermission), BuildingsAndMetersModuleClassPermission buildingsAndMetersModule = default(BuildingsAndMetersModuleClassPermission), GroupsAndBenchmarksModuleClassPermission groupsAndBenchmarksModule = default(GroupsAndBenchmarksModuleClassPermission), BuildingAndMeterGroupsClassPermission buildingAndMeterGroups = default(BuildingAndMeterGroupsClassPermission), BuildingsAndOrganizationsClassPermission buildingsAndOrganizations = default(BuildingsAndOrganizationsClassPermission), IntervalDataClassPermission intervalData = default(IntervalDataClassPermission), IntervalDataAnalysisClassPermission intervalDataAnalysis = default(IntervalDataAnalysisClassPermission), ENERGYSTARSubmissionsClassPermission energystarSubmissions = default(ENERGYSTARSubmissionsClassPermission), FacilityProjectsClassPermission facilityProjects = default(FacilityProjectsClassPermission), GreenhouseGasAdministratorClassPermission greenhouseGasAdministrator = default(GreenhouseGasAdministratorClassPermission), IntervalDataRollupClassPermission intervalDataRollup = default(IntervalDataRollupClassPermission), MetersClassPermission meters = default(MetersClassPermission), NormalizationSettingsClassPermission normalizationSettings = default(NormalizationSettingsClassPermission), WeatherSettingsClassPermission weatherSettings = default(WeatherSettingsClassPermission), ReportsModuleClassPermission reportsModule = default(ReportsModuleClassPermission), DistributedReportsSettingsClassPermission distributedReportsSettings = default(DistributedReportsSettingsClassPermission), ReportAdministratorClassPermission reportAdministrator = default(ReportAdministratorClassPermission), ReportGroupsClassPermission reportGroups = default(ReportGroupsClassPermission), SharedReportsClassPermission sharedReports = default(SharedReportsClassPermission), ResetUserPasswordsClassPermission resetUserPasswords = default(ResetUserPasswordsClassPermission), UsersAndRolesClassPermission usersAndRoles = default(UsersAndRolesClassPermission), VendorsAndRatesModuleClassPermission vendorsAndRatesModule = default(VendorsAndRatesModuleClassPermission), RateSchedulesClassPermission rateSchedules = default(RateSchedulesClassPermission), VendorsClassPermission vendors = default(VendorsClassPermission), FlaggedItemsClassPermission flaggedItems = default(FlaggedItemsClassPermission), BillListAdministratorClassPermission billListAdministrator = default(BillListAdministratorClassPermission), AllInstalledReportsClassPermission allInstalledReports = default(AllInstalledReportsClassPermission), SendNotificationsClassPermission sendNotifications = default(SendNotificationsClassPermission))
        {
            // Each assignment below only stores its argument. A parameter that is left out keeps
            // its null default, so new PermissionsRequest(accounts: a) gives Accounts == a and
            // leaves the other fifty-seven properties null.
            AccountingSettings = accountingSettings;
            Accounts = accounts;
            AccountsModule = accountsModule;
            AccrualSettings = accrualSettings;
            CostCenters = costCenters;
            MoveAccountsBetweenVendors = moveAccountsBetweenVendors;
            // The assignments follow the parameter list exactly, and the parameter list follows
            // the property declarations. Every parameter has a distinct type, so inserting a new
            // one between existing ones would stop existing positional calls from compiling;
            // appending it at the end keeps them working.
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
            // Chargebacks is stored on its own, apart from ChargebacksModule just above and
            // ChargebackReversals just below. Each has its own parameter and type, so granting one
            // does not grant the others.
            Chargebacks = chargebacks;
            ChargebackReversals = chargebackReversals;
            MeterSavingsSettings = meterSavingsSettings;
            SavingsAdjustments = savingsAdjustments;
            ManuallyAdjustSavings = manuallyAdjustSavings;
            SavingsEngine = savingsEngine;
            BaselineEngine = baselineEngine;
            GlobalCostAvoidanceSettings = globalCostAvoidanceSettings;
            // DashboardAndMapsModule is a plain peer of the three dashboard entries that follow
            // it. Nothing is nested under it, so all four are written at the same JSON level.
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
            // The C# property name EnergystarSubmissions differs in casing from its type,
            // ENERGYSTARSubmissionsClassPermission. The parameter energystarSubmissions matches
            // neither exactly, so keep all three spellings as they are when editing.
            EnergystarSubmissions = energystarSubmissions;
            FacilityProjects = facilityProjects;
            GreenhouseGasAdministrator = greenhouseGasAdministrator;
            IntervalDataRollup = intervalDataRollup;
            Meters = meters;
            NormalizationSettings = normalizationSettings;
            WeatherSettings = weatherSettings;
            // The four report-related assignments from here to SharedReports, and
            // AllInstalledReports near the end, are independent of each other. A caller that sets
            // only ReportsModule leaves the rest null.
            ReportsModule = reportsModule;
            DistributedReportsSettings = distributedReportsSettings;
            ReportAdministrator = reportAdministrator;
            ReportGroups = reportGroups;
            SharedReports = sharedReports;
            // ResetUserPasswords and UsersAndRoles on the next line are separate values. Setting
            // one never fills in the other.
            ResetUserPasswords = resetUserPasswords;
            UsersAndRoles = usersAndRoles;
            VendorsAndRatesModule = vendorsAndRatesModule;
            RateSchedules = rateSchedules;
            Vendors = vendors;
            FlaggedItems = flaggedItems;
            BillListAdministrator = billListAdministrator;
            AllInstalledReports = allInstalledReports;
            // SendNotifications is the last parameter and the last assignment. A new permission
            // added after it keeps every existing call, positional or named, valid.
            SendNotifications = sendNotifications;
        }

        /// <summary>
        /// The PropertyName string, not the C# name, is the key written to and read from JSON.
        /// Renaming AccountingSettings leaves the wire key unchanged, while editing the string
        /// changes what the server receives and what is read back.
        /// </summary>
        [JsonProperty(PropertyName = "accountingSettings")]
        public AccountingSettingsClassPermission AccountingSettings { get; set; }

        /// <summary>
        /// Accounts and AccountsModule below use separate keys and separate types. Nothing here
        /// keeps them consistent, so a request may set one and leave the other null.
        /// </summary>
        [JsonProperty(PropertyName = "accounts")]
        public AccountsClassPermission Accounts { get; set; }

        [JsonProperty(PropertyName = "accountsModule")]
        public AccountsModuleClassPermission AccountsModule { get; set; }

        [JsonProperty(PropertyName = "accrualSettings")]
        public AccrualSettingsClassPermission AccrualSettings { get; set; }

        [JsonProperty(PropertyName = "costCenters")]
        public CostCentersClassPermission CostCenters { get; set; }

        /// <summary>
        /// The key moveAccountsBetweenVendors is unrelated to the vendors key near the end of the
        /// class. Both are set and serialized independently.
        /// </summary>
        [JsonProperty(PropertyName = "moveAccountsBetweenVendors")]
        public MoveAccountsBetweenVendorsClassPermission MoveAccountsBetweenVendors { get; set; }

        [JsonProperty(PropertyName = "applicationSettings")]
        public ApplicationSettingsClassPermission ApplicationSettings { get; set; }

        /// <summary>
        /// The approveBills key stands apart from updateApprovedBills further down. Granting
        /// approval here changes nothing in that later entry.
        /// </summary>
        [JsonProperty(PropertyName = "approveBills")]
        public ApproveBillsClassPermission ApproveBills { get; set; }

        [JsonProperty(PropertyName = "billWorkflowSettings")]
        public BillWorkflowSettingsClassPermission BillWorkflowSettings { get; set; }

        [JsonProperty(PropertyName = "billsAndBatches")]
        public BillsAndBatchesClassPermission BillsAndBatches { get; set; }

        /// <summary>
        /// exportBills and exportHold on the next property are two keys of two distinct types. A
        /// value of one cannot be assigned to the other without a compile error.
        /// </summary>
        [JsonProperty(PropertyName = "exportBills")]
        public ExportBillsClassPermission ExportBills { get; set; }

        [JsonProperty(PropertyName = "exportHold")]
        public ExportHoldClassPermission ExportHold { get; set; }

        [JsonProperty(PropertyName = "moveExistingBills")]
        public MoveExistingBillsClassPermission MoveExistingBills { get; set; }

        [JsonProperty(PropertyName = "sharedBillLists")]
        public SharedBillListsClassPermission SharedBillLists { get; set; }

        [JsonProperty(PropertyName = "unitSystemSettings")]
        public UnitSystemSettingsClassPermission UnitSystemSettings { get; set; }

        [JsonProperty(PropertyName = "updateApprovedBills")]
        public UpdateApprovedBillsClassPermission UpdateApprovedBills { get; set; }

        [JsonProperty(PropertyName = "updateUnitsOnExistingBills")]
        public UpdateUnitsOnExistingBillsClassPermission UpdateUnitsOnExistingBills { get; set; }

        /// <summary>
        /// budgetsAndBudgetVersions is the only budget key in this class. There is no module-level
        /// key for it as there is for chargebacks, dashboards, reports and vendors.
        /// </summary>
        [JsonProperty(PropertyName = "budgetsAndBudgetVersions")]
        public BudgetsAndBudgetVersionsClassPermission BudgetsAndBudgetVersions { get; set; }

        [JsonProperty(PropertyName = "chargebacksModule")]
        public ChargebacksModuleClassPermission ChargebacksModule { get; set; }

        [JsonProperty(PropertyName = "chargebacks")]
        public ChargebacksClassPermission Chargebacks { get; set; }

        [JsonProperty(PropertyName = "chargebackReversals")]
        public ChargebackReversalsClassPermission ChargebackReversals { get; set; }

        /// <summary>
        /// The savings and baseline entries from here to globalCostAvoidanceSettings are five
        /// unrelated keys. A caller must set each one it wants sent.
        /// </summary>
        [JsonProperty(PropertyName = "meterSavingsSettings")]
        public MeterSavingsSettingsClassPermission MeterSavingsSettings { get; set; }

        [JsonProperty(PropertyName = "savingsAdjustments")]
        public SavingsAdjustmentsClassPermission SavingsAdjustments { get; set; }

        [JsonProperty(PropertyName = "manuallyAdjustSavings")]
        public ManuallyAdjustSavingsClassPermission ManuallyAdjustSavings { get; set; }

        [JsonProperty(PropertyName = "savingsEngine")]
        public SavingsEngineClassPermission SavingsEngine { get; set; }

        [JsonProperty(PropertyName = "baselineEngine")]
        public BaselineEngineClassPermission BaselineEngine { get; set; }

        [JsonProperty(PropertyName = "globalCostAvoidanceSettings")]
        public GlobalCostAvoidanceSettingsClassPermission GlobalCostAvoidanceSettings { get; set; }

        [JsonProperty(PropertyName = "dashboardAndMapsModule")]
        public DashboardAndMapsModuleClassPermission DashboardAndMapsModule { get; set; }

        [JsonProperty(PropertyName = "dashboardAdministrator")]
        public DashboardAdministratorClassPermission DashboardAdministrator { get; set; }

        [JsonProperty(PropertyName = "publicDashboardsOrMaps")]
        public PublicDashboardsOrMapsClassPermission PublicDashboardsOrMaps { get; set; }

        [JsonProperty(PropertyName = "sharedDashboardsOrMaps")]
        public SharedDashboardsOrMapsClassPermission SharedDashboardsOrMaps { get; set; }

        /// <summary>
        /// buildingsAndMetersModule and groupsAndBenchmarksModule are peers of
        /// buildingAndMeterGroups and meters further down, not containers for them. The JSON stays
        /// flat.
        /// </summary>
        [JsonProperty(PropertyName = "buildingsAndMetersModule")]
        public BuildingsAndMetersModuleClassPermission BuildingsAndMetersModule { get; set; }

        [JsonProperty(PropertyName = "groupsAndBenchmarksModule")]
        public GroupsAndBenchmarksModuleClassPermission GroupsAndBenchmarksModule { get; set; }

        [JsonProperty(PropertyName = "buildingAndMeterGroups")]
        public BuildingAndMeterGroupsClassPermission BuildingAndMeterGroups { get; set; }

        [JsonProperty(PropertyName = "buildingsAndOrganizations")]
        public BuildingsAndOrganizationsClassPermission BuildingsAndOrganizations { get; set; }

        /// <summary>
        /// intervalData, intervalDataAnalysis and intervalDataRollup share a prefix but are three
        /// separate keys. The third is declared several properties later and still maps by its own
        /// key.
        /// </summary>
        [JsonProperty(PropertyName = "intervalData")]
        public IntervalDataClassPermission IntervalData { get; set; }

        [JsonProperty(PropertyName = "intervalDataAnalysis")]
        public IntervalDataAnalysisClassPermission IntervalDataAnalysis { get; set; }

        /// <summary>
        /// Whatever the C# casing of the property, this attribute pins the key to
        /// energystarSubmissions in both directions.
        /// </summary>
        [JsonProperty(PropertyName = "energystarSubmissions")]
        public ENERGYSTARSubmissionsClassPermission EnergystarSubmissions { get; set; }

        [JsonProperty(PropertyName = "facilityProjects")]
        public FacilityProjectsClassPermission FacilityProjects { get; set; }

        [JsonProperty(PropertyName = "greenhouseGasAdministrator")]
        public GreenhouseGasAdministratorClassPermission GreenhouseGasAdministrator { get; set; }

        [JsonProperty(PropertyName = "intervalDataRollup")]
        public IntervalDataRollupClassPermission IntervalDataRollup { get; set; }

        /// <summary>
        /// The meters key is separate from buildingsAndMetersModule above. Setting either one does
        /// not set the other.
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public MetersClassPermission Meters { get; set; }

        [JsonProperty(PropertyName = "normalizationSettings")]
        public NormalizationSettingsClassPermission NormalizationSettings { get; set; }

        [JsonProperty(PropertyName = "weatherSettings")]
        public WeatherSettingsClassPermission WeatherSettings { get; set; }

        [JsonProperty(PropertyName = "reportsModule")]
        public ReportsModuleClassPermission ReportsModule { get; set; }

        [JsonProperty(PropertyName = "distributedReportsSettings")]
        public DistributedReportsSettingsClassPermission DistributedReportsSettings { get; set; }

        [JsonProperty(PropertyName = "reportAdministrator")]
        public ReportAdministratorClassPermission ReportAdministrator { get; set; }

        [JsonProperty(PropertyName = "reportGroups")]
        public ReportGroupsClassPermission ReportGroups { get; set; }

        [JsonProperty(PropertyName = "sharedReports")]
        public SharedReportsClassPermission SharedReports { get; set; }

        [JsonProperty(PropertyName = "resetUserPasswords")]
        public ResetUserPasswordsClassPermission ResetUserPasswords { get; set; }

        /// <summary>
        /// usersAndRoles carries its own permission object. It is not derived from
        /// resetUserPasswords above or any other entry.
        /// </summary>
        [JsonProperty(PropertyName = "usersAndRoles")]
        public UsersAndRolesClassPermission UsersAndRoles { get; set; }

        [JsonProperty(PropertyName = "vendorsAndRatesModule")]
        public VendorsAndRatesModuleClassPermission VendorsAndRatesModule { get; set; }

        [JsonProperty(PropertyName = "rateSchedules")]
        public RateSchedulesClassPermission RateSchedules { get; set; }

        /// <summary>
        /// The vendors key is the third vendor-related entry, alongside vendorsAndRatesModule and
        /// moveAccountsBetweenVendors. Each is assigned on its own.
        /// </summary>
        [JsonProperty(PropertyName = "vendors")]
        public VendorsClassPermission Vendors { get; set; }

        [JsonProperty(PropertyName = "flaggedItems")]
        public FlaggedItemsClassPermission FlaggedItems { get; set; }

        [JsonProperty(PropertyName = "billListAdministrator")]
        public BillListAdministratorClassPermission BillListAdministrator { get; set; }

        [JsonProperty(PropertyName = "allInstalledReports")]
        public AllInstalledReportsClassPermission AllInstalledReports { get; set; }

        /// <summary>
        /// SendNotifications closes the list. Like every other property it has a public setter, so
        /// any entry can be replaced or cleared to null after construction.
        /// </summary>
        [JsonProperty(PropertyName = "sendNotifications")]
        public SendNotificationsClassPermission SendNotifications { get; set; }

    }
}
