using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// A group display settings model
    /// </summary>
    public class GroupDisplaySetting
    {
        /// <summary>
        /// Initializes a new instance of the GroupDisplaySetting class.
        /// </summary>
        public GroupDisplaySetting()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GroupDisplaySetting class.
        /// </summary>
        public GroupDisplaySetting(int? periodType = default(int?), int? userDefinedRangeStartPeriod = default(int?), int? userDefinedRangeEndPeriod = default(int?), string dataView = default(string), int? commodityId = default(int?), bool? showExcludedMembers = default(bool?), bool? showZeroAverages = default(bool?))
        {
            // Assignment only, with no checks. The start and end periods are IDs from the
            // service's Periods table, not dates or month numbers, so they cannot be worked out
            // from a calendar here, and nothing checks that the start comes before the end. They
            // presumably matter only when PeriodType selects a user-defined range. DataView and
            // CommodityId are not checked against known values. The two show flags are nullable,
            // so null means the setting was not given rather than false.
            PeriodType = periodType;
            UserDefinedRangeStartPeriod = userDefinedRangeStartPeriod;
            UserDefinedRangeEndPeriod = userDefinedRangeEndPeriod;
            DataView = dataView;
            CommodityId = commodityId;
            ShowExcludedMembers = showExcludedMembers;
            ShowZeroAverages = showZeroAverages;
        }

        /// <summary>
        /// Gets or sets time period to be displayed
        /// </summary>
        [JsonProperty(PropertyName = "periodType")]
        public int? PeriodType { get; set; }

        /// <summary>
        /// Gets or sets starting period of custom date query. Need to Look up
        /// the ID in the Periods table.
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedRangeStartPeriod")]
        public int? UserDefinedRangeStartPeriod { get; set; }

        /// <summary>
        /// Gets or sets ending period of custom date query. Need to Look up
        /// the ID in the Periods table based on YYY-MM-DD.
        /// </summary>
        [JsonProperty(PropertyName = "userDefinedRangeEndPeriod")]
        public int? UserDefinedRangeEndPeriod { get; set; }

        /// <summary>
        /// Gets or sets display settings data view object
        /// </summary>
        [JsonProperty(PropertyName = "dataView")]
        public string DataView { get; set; }

        /// <summary>
        /// Gets or sets commodity id
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        /// <summary>
        /// Gets or sets true or false
        /// </summary>
        [JsonProperty(PropertyName = "showExcludedMembers")]
        public bool? ShowExcludedMembers { get; set; }

        /// <summary>
        /// Gets or sets true or false
        /// </summary>
        [JsonProperty(PropertyName = "showZeroAverages")]
        public bool? ShowZeroAverages { get; set; }

    }
}
