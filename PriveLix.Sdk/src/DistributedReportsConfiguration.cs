namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// Settings to use when distributing a report output
    /// </summary>
    public partial class DistributedReportsConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the DistributedReportsConfiguration
        /// class.
        /// </summary>
        public DistributedReportsConfiguration()
        {
            // Every property stays null until it is set, so a default instance carries no format,
            // filters or distribution.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributedReportsConfiguration
        /// class.
        /// </summary>
        /// <param name="format">Report format</param>
        /// <param name="useCopy">Whether a changeable copy of the report
        /// should be sent</param>
        /// <param name="filters">New filters to apply to the report</param>
        /// <param name="clearFilters">Whether to clear current set of saved
        /// filters. Can use with or without the 'filters' parameter. If
        /// using 'filters', they will be applied after clearing</param>
        /// <param name="saveFilters">Whether to update the report's saved
        /// filters with the specified set of filters</param>
        /// <param name="onlySendIfData">Whether to suppress distribution of
        /// reports if there is no data contained within</param>
        /// <param name="fileName">The name of the file/reports. Must include
        /// extension</param>
        /// <param name="distribution">Email distribution details</param>
        public DistributedReportsConfiguration(string format = default(string), bool? useCopy = default(bool?), IList<FilterEdit> filters = default(IList<FilterEdit>), bool? clearFilters = default(bool?), bool? saveFilters = default(bool?), bool? onlySendIfData = default(bool?), string fileName = default(string), EmailProperties distribution = default(EmailProperties))
        {
            Format = format;
            UseCopy = useCopy;
            Filters = filters;
            ClearFilters = clearFilters;
            SaveFilters = saveFilters;
            OnlySendIfData = onlySendIfData;
            FileName = fileName;
            Distribution = distribution;
            // CustomInit runs after all assignments, so a partial implementation sees the
            // constructor's values and can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets report format
        /// </summary>
        [JsonProperty(PropertyName = "format")]
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets whether a changeable copy of the report should be
        /// sent
        /// </summary>
        [JsonProperty(PropertyName = "useCopy")]
        public bool? UseCopy { get; set; }

        /// <summary>
        /// Gets or sets new filters to apply to the report
        /// </summary>
        [JsonProperty(PropertyName = "filters")]
        public IList<FilterEdit> Filters { get; set; }

        /// <summary>
        /// Gets or sets whether to clear current set of saved filters. Can
        /// use with or without the 'filters' parameter. If using 'filters',
        /// they will be applied after clearing
        /// </summary>
        [JsonProperty(PropertyName = "clearFilters")]
        public bool? ClearFilters { get; set; }

        /// <summary>
        /// Gets or sets whether to update the report's saved filters with the
        /// specified set of filters
        /// </summary>
        [JsonProperty(PropertyName = "saveFilters")]
        public bool? SaveFilters { get; set; }

        /// <summary>
        /// Gets or sets whether to suppress distribution of reports if there
        /// is no data contained within
        /// </summary>
        [JsonProperty(PropertyName = "onlySendIfData")]
        public bool? OnlySendIfData { get; set; }

        /// <summary>
        /// Gets or sets the name of the file/reports. Must include extension
        /// </summary>
        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets email distribution details
        /// </summary>
        [JsonProperty(PropertyName = "distribution")]
        public EmailProperties Distribution { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Filters is optional. A null list is skipped and not reported as an error.
            if (Filters != null)
            {
                foreach (var element in Filters)
                {
                    // Null entries inside the list are skipped, not rejected, so they pass
                    // validation and are serialized as they stand.
                    if (element != null)
                    {
                        // Each filter applies its own rules. The first failure throws and stops
                        // validation of the remaining filters and of Distribution.
                        element.Validate();
                    }
                }
            }
            // Distribution is optional, but once present it must pass EmailProperties.Validate,
            // which requires a non-null Subject.
            if (Distribution != null)
            {
                Distribution.Validate();
            }
        }
    }
}
