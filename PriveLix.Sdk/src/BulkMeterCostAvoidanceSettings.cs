namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A bulk edit of meters' savings settings: meter ids, or filters with allAMR set.
    /// </summary>
    public partial class BulkMeterCostAvoidanceSettings
    {
        /// <summary>
        /// Initializes a new instance of the BulkMeterCostAvoidanceSettings class.
        /// </summary>
        public BulkMeterCostAvoidanceSettings()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BulkMeterCostAvoidanceSettings class.
        /// </summary>
        public BulkMeterCostAvoidanceSettings(bool? allAMR = default(bool?), IList<int?> meterIds = default(IList<int?>), IList<FilterEdit> filters = default(IList<FilterEdit>), bool? sendEmail = default(bool?), bool? enableTracking = default(bool?), CostAvoidanceSettings settings = default(CostAvoidanceSettings))
        {
            AllAMR = allAMR;
            MeterIds = meterIds;
            Filters = filters;
            SendEmail = sendEmail;
            EnableTracking = enableTracking;
            Settings = settings;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "allAMR")]
        public bool? AllAMR { get; set; }

        [JsonProperty(PropertyName = "meterIds")]
        public IList<int?> MeterIds { get; set; }

        [JsonProperty(PropertyName = "filters")]
        public IList<FilterEdit> Filters { get; set; }

        [JsonProperty(PropertyName = "sendEmail")]
        public bool? SendEmail { get; set; }

        [JsonProperty(PropertyName = "enableTracking")]
        public bool? EnableTracking { get; set; }

        [JsonProperty(PropertyName = "settings")]
        public CostAvoidanceSettings Settings { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Filters != null)
            {
                foreach (var element in Filters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
