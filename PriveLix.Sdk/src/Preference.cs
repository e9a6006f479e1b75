namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// The preference schema
    /// </summary>
    public partial class Preference
    {
        /// <summary>
        /// Initializes a new instance of the Preference class.
        /// </summary>
        public Preference()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Preference class.
        /// </summary>
        /// <param name="weatherDegreeUnit">The degree units the weather is
        /// being reported in. </param>
        /// <param name="metersShowInactive">True if Meters be displayed
        /// with Inactive status, false otherwise. Only appears for
        /// EC7.</param>
        /// <param name="showDataSource">True if Meters should show the Data
        /// Source Code, false otherwise</param>
        /// <param name="buildingTreeDisplaySetting">The name of the grouping
        /// that should be displayed on the Buildings/Meters/Accounts
        /// Tree</param>
        /// <param name="accountsShowInactive">True if Accounts be displayed
        /// with Inactive status, false otherwise. Only appears for
        /// EC7.</param>
        /// <param name="costCenterTreeDisplaySetting">The name of the
        /// grouping that should be displayed on the Cost Center
        /// Tree</param>
        /// <param name="buildingTreeGroupToDisplay">The number of the
        /// grouping that should be displayed on the Buildings/Meters/Account
        /// Tree.</param>
        /// <param name="vendorTreeDisplaySetting">the name of the grouping
        /// that should be displayed on the Vendor tree</param>
        /// <param name="viewVendorsTreeByCommodity">True if the Vendor tree
        /// should be viewable by commodities instead of groups.
        /// False otherwise</param>
        /// <param name="groupDisplaySetting">The group display setting<br>
        /// <br> One Column = 1<br> Two Column - Group By Category = 2<br>
        /// Two Column - Flat List Of All Group = 3<br> Three Column = 4</param>
        /// <param name="billListRowsPerPage">The number of rows to be
        /// displayed per "page" on the Bill list. Zero means show
        /// everything.</param>
        /// <param name="dateFormat">Date Format code for the logged in
        /// user</param>
        /// <param name="timeFormat">Time Format code for the logged in
        /// user</param>
        /// <param name="timeZoneCode">Time Zone setting for the logged in
        /// user</param>
        /// <param name="trendChartNumberOfYears">Number of year data to show
        /// in line graph time tables.</param>
        /// <param name="language">The language.</param>
        /// <param name="buildingAndOrganizationIdentifier">The Display
        /// Setting for Buildings and Organizations. <br>EC7 - <code>
        /// displayBuildingCode</code> - True to display code for buildings,
        /// false to display info.
        /// <br>EC8 - <code>displayBldgCodeInsteadOfLabel</code> - True to
        /// display code for buildings, false to display info.<br> Values are
        /// <ol>
        /// <li><code>Code</code></li><li> <code>Info</code> </li>
        /// </ol></param>
        /// <param name="meterIdentifier">The Directory Display Setting for
        /// Meters. <br> EC7 - <code> DisplayMeterCode </code> - True to
        /// display code for meters, false to display info.<br> EC8 - <code>
        /// displayMeterCodeInsteadOfLabel </code> - True to display code for
        /// meters, false to display info.<br>Values are
        /// <ol>
        /// <li><code>Code</code></li> <li> <code>Info</code> </li>
        /// <li><code>Number</code> </li>
        /// </ol></param>
        /// <param name="accountIdentifier">The Directory Display Setting for
        /// Accounts. <br>EC7 - <code>displayAccountCode</code> - True to
        /// display code for accounts, false to display info. <br>EC8"- <code>
        /// displayAcctCodeInsteadOfLabel</code> - True to display code for
        /// accounts, false to display info.<br>Values are
        /// <ol>
        /// <li><code>Code</code></li> <li> <code>Info</code> </li>
        /// </ol></param>
        /// <param name="otherIdentifier">The Display Setting for Other
        /// items.<br>EC7 - <code>displayOtherCode</code> - True to display
        /// code for other items, false to display info.<br>EC8 -
        /// <code> displayOtherCodeInsteadOfLabel </code> - True to display
        /// code for other items, false to display info.<br> Values
        /// are<ol> <li><code>Code</code></li> <li> <code>Info</code>
        /// </li></ol></param>
        /// <param name="helpOpen">True to have the help opened by default,
        /// false otherwise.</param>
        /// <param name="workflowDisplaySetting">The workflow display
        /// settings</param>
        public Preference(int? weatherDegreeUnit = default(int?), bool? metersShowInactive = default(bool?), bool? showDataSource = default(bool?), string buildingTreeDisplaySetting = default(string), bool? accountsShowInactive = default(bool?), string costCenterTreeDisplaySetting = default(string), int? buildingTreeGroupToDisplay = default(int?), string vendorTreeDisplaySetting = default(string), bool? viewVendorsTreeByCommodity = default(bool?), GroupDisplaySetting groupDisplaySetting = default(GroupDisplaySetting), int? billListRowsPerPage = default(int?), string dateFormat = default(string), string timeFormat = default(string), string timeZoneCode = default(string), int? trendChartNumberOfYears = default(int?), string language = default(string), string buildingAndOrganizationIdentifier = default(string), string meterIdentifier = default(string), string accountIdentifier = default(string), string otherIdentifier = default(string), bool? helpOpen = default(bool?), WorkflowDisplaySetting workflowDisplaySetting = default(WorkflowDisplaySetting))
        {
            // WeatherDegreeUnit appears only in this read shape. PreferenceRequest has no such
            // field, so this setting cannot be sent back through that class.
            WeatherDegreeUnit = weatherDegreeUnit;
            // MetersShowInactive and AccountsShowInactive are documented as present only for EC7.
            // Under other setups they are expected to stay null.
            MetersShowInactive = metersShowInactive;
            ShowDataSource = showDataSource;
            BuildingTreeDisplaySetting = buildingTreeDisplaySetting;
            AccountsShowInactive = accountsShowInactive;
            CostCenterTreeDisplaySetting = costCenterTreeDisplaySetting;
            // BuildingTreeGroupToDisplay is a group number, while BuildingTreeDisplaySetting is a
            // group name. The two are set independently and are not reconciled here.
            BuildingTreeGroupToDisplay = buildingTreeGroupToDisplay;
            VendorTreeDisplaySetting = vendorTreeDisplaySetting;
            ViewVendorsTreeByCommodity = viewVendorsTreeByCommodity;
            // GroupDisplaySetting is documented with the codes 1 to 4, one through three column
            // layouts. This class does not check that a value falls in that range.
            GroupDisplaySetting = groupDisplaySetting;
            // Zero is documented to mean show every row rather than an empty page. Null means the
            // setting was not supplied.
            BillListRowsPerPage = billListRowsPerPage;
            DateFormat = dateFormat;
            TimeFormat = timeFormat;
            // The date, time and time zone codes are opaque strings. No format or length checks
            // apply in this class.
            TimeZoneCode = timeZoneCode;
            // TrendChartNumberOfYears is a count of years, and no bound is enforced here.
            TrendChartNumberOfYears = trendChartNumberOfYears;
            Language = language;
            // The identifier settings take the documented string values Code or Info. Meters also
            // allow Number. These values are not checked before use.
            BuildingAndOrganizationIdentifier = buildingAndOrganizationIdentifier;
            // MeterIdentifier is the only identifier documented with a third value, Number. Code
            // that maps these strings must handle it for meters.
            MeterIdentifier = meterIdentifier;
            AccountIdentifier = accountIdentifier;
            OtherIdentifier = otherIdentifier;
            HelpOpen = helpOpen;
            // HelpOpen and WorkflowDisplaySetting are optional. A null value means the JSON left
            // them out.
            WorkflowDisplaySetting = workflowDisplaySetting;
        }

        /// <summary>
        /// Gets or sets the degree units the weather is being reported
        /// in.&nbsp;
        /// </summary>
        [JsonProperty(PropertyName = "weatherDegreeUnit")]
        public int? WeatherDegreeUnit { get; set; }

        /// <summary>
        /// Gets or sets true if Meters be displayed with Inactive status,
        /// false otherwise. Only appears for EC7.
        /// </summary>
        [JsonProperty(PropertyName = "metersShowInactive")]
        public bool? MetersShowInactive { get; set; }

        /// <summary>
        /// Gets or sets true if Meters should show the Data Source Code,
        /// false otherwise
        /// </summary>
        [JsonProperty(PropertyName = "showDataSource")]
        public bool? ShowDataSource { get; set; }

        /// <summary>
        /// Gets or sets the name of the grouping that should be displayed
        /// on the Buildings/Meters/Accounts Tree
        /// </summary>
        [JsonProperty(PropertyName = "buildingTreeDisplaySetting")]
        public string BuildingTreeDisplaySetting { get; set; }

        /// <summary>
        /// Gets or sets true if Accounts be displayed with Inactive status,
        /// false otherwise. Only appears for EC7.
        /// </summary>
        [JsonProperty(PropertyName = "accountsShowInactive")]
        public bool? AccountsShowInactive { get; set; }

        /// <summary>
        /// Gets or sets the name of the grouping that should be displayed
        /// on the Cost Center Tree
        /// </summary>
        [JsonProperty(PropertyName = "costCenterTreeDisplaySetting")]
        public string CostCenterTreeDisplaySetting { get; set; }

        /// <summary>
        /// Gets or sets the number of the grouping that should be displayed
        /// on the Buildings/Meters/Account Tree.
        /// </summary>
        [JsonProperty(PropertyName = "buildingTreeGroupToDisplay")]
        public int? BuildingTreeGroupToDisplay { get; set; }

        /// <summary>
        /// Gets or sets the name of the grouping that should be displayed
        /// on the Vendor tree
        /// </summary>
        [JsonProperty(PropertyName = "vendorTreeDisplaySetting")]
        public string VendorTreeDisplaySetting { get; set; }

        /// <summary>
        /// Gets or sets true if the Vendor tree should be viewable by
        /// commodities instead of groups.
        ///  False otherwise
        /// </summary>
        [JsonProperty(PropertyName = "viewVendorsTreeByCommodity")]
        public bool? ViewVendorsTreeByCommodity { get; set; }

        /// <summary>
        /// Gets or sets the group display setting<br> <br> One Column =
        /// 1<br> Two Column - Group By Category = 2<br> Two Column - Flat
        /// List Of All Group = 3<br> Three Column = 4
        /// </summary>
        [JsonProperty(PropertyName = "groupDisplaySetting")]
        public GroupDisplaySetting GroupDisplaySetting { get; set; }

        /// <summary>
        /// Gets or sets the number of rows to be displayed per "page" on
        /// the Bill list. Zero means show everything.
        /// </summary>
        [JsonProperty(PropertyName = "billListRowsPerPage")]
        public int? BillListRowsPerPage { get; set; }

        /// <summary>
        /// Gets or sets date Format code for the logged in user
        /// </summary>
        [JsonProperty(PropertyName = "dateFormat")]
        public string DateFormat { get; set; }

        /// <summary>
        /// Gets or sets time Format code for the logged in user
        /// </summary>
        [JsonProperty(PropertyName = "timeFormat")]
        public string TimeFormat { get; set; }

        /// <summary>
        /// Gets or sets time Zone setting for the logged in user
        /// </summary>
        [JsonProperty(PropertyName = "timeZoneCode")]
        public string TimeZoneCode { get; set; }

        /// <summary>
        /// Gets or sets number of year data to show in line graph time
        /// tables.
        /// </summary>
        [JsonProperty(PropertyName = "trendChartNumberOfYears")]
        public int? TrendChartNumberOfYears { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        [JsonProperty(PropertyName = "language")]
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the Display Setting for Buildings and
        /// Organizations. <br>EC7 - <code> displayBuildingCode</code> -
        /// True to display code for buildings, false to display info.
        /// <br>EC8 - <code>displayBldgCodeInsteadOfLabel</code> - True to
        /// display code for buildings, false to display info.<br> Values
        /// are
        /// <ol>
        /// <li><code>Code</code></li><li> <code>Info</code> </li>
        /// </ol>
        /// </summary>
        [JsonProperty(PropertyName = "buildingAndOrganizationIdentifier")]
        public string BuildingAndOrganizationIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the Directory Display Setting for Meters. <br> EC7
        /// - <code> DisplayMeterCode </code> - True to display code for
        /// meters, false to display info.<br> EC8 - <code>
        /// displayMeterCodeInsteadOfLabel </code> - True to display code for
        /// meters, false to display info.<br>Values are
        /// <ol>
        /// <li><code>Code</code></li> <li> <code>Info</code> </li>
        /// <li><code>Number</code> </li>
        /// </ol>
        /// </summary>
        [JsonProperty(PropertyName = "meterIdentifier")]
        public string MeterIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the Directory Display Setting for Accounts.
        /// <br>EC7 - <code>displayAccountCode</code> - True to display code
        /// for accounts, false to display info. <br>EC8"- <code>
        /// displayAcctCodeInsteadOfLabel</code> - True to display code for
        /// accounts, false to display info.<br>Values are
        /// <ol>
        /// <li><code>Code</code></li> <li> <code>Info</code> </li>
        /// </ol>
        /// </summary>
        [JsonProperty(PropertyName = "accountIdentifier")]
        public string AccountIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the Display Setting for Other items.<br>EC7 -
        /// <code>displayOtherCode</code> - True to display code for other
        /// items, false to display info.<br>EC8 - <code>
        /// displayOtherCodeInsteadOfLabel </code> - True to display code for
        /// other items, false to display info.<br> Values are<ol> <li>
        /// <code>Code</code></li> <li> <code>Info</code> </li></ol>
        /// </summary>
        [JsonProperty(PropertyName = "otherIdentifier")]
        public string OtherIdentifier { get; set; }

        /// <summary>
        /// Gets or sets true to have the help opened by default, false
        /// otherwise.
        /// </summary>
        [JsonProperty(PropertyName = "helpOpen")]
        public bool? HelpOpen { get; set; }

        /// <summary>
        /// Gets or sets the workflow display settings
        /// </summary>
        [JsonProperty(PropertyName = "workflowDisplaySetting")]
        public WorkflowDisplaySetting WorkflowDisplaySetting { get; set; }

    }
}
