namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A dashboard and its widgets.
    /// </summary>
    public partial class DashboardResponse
    {
        /// <summary>
        /// Initializes a new instance of the DashboardResponse class.
        /// </summary>
        public DashboardResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DashboardResponse class.
        /// </summary>
        public DashboardResponse(int? dashboardId = default(int?), string dashboardInfo = default(string), string description = default(string), bool? visible = default(bool?), bool? shared = default(bool?), UserChild user = default(UserChild), IList<SpecificWidgetResponse> widgets = default(IList<SpecificWidgetResponse>))
        {
            DashboardId = dashboardId;
            DashboardInfo = dashboardInfo;
            Description = description;
            Visible = visible;
            Shared = shared;
            User = user;
            Widgets = widgets;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "dashboardId")]
        public int? DashboardId { get; set; }

        [JsonProperty(PropertyName = "dashboardInfo")]
        public string DashboardInfo { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "visible")]
        public bool? Visible { get; set; }

        [JsonProperty(PropertyName = "shared")]
        public bool? Shared { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        [JsonProperty(PropertyName = "widgets")]
        public IList<SpecificWidgetResponse> Widgets { get; set; }
    }
}
