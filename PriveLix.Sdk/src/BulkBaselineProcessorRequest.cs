namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A selection of meters (ids, or filters with allAMR) and the baseline processor settings to apply to each.
    /// </summary>
    public partial class BulkBaselineProcessorRequest
    {
        /// <summary>
        /// Initializes a new instance of the BulkBaselineProcessorRequest class.
        /// </summary>
        public BulkBaselineProcessorRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BulkBaselineProcessorRequest class.
        /// </summary>
        public BulkBaselineProcessorRequest(bool? allAMR = default(bool?), IList<int?> meterIds = default(IList<int?>), IList<FilterEdit> filters = default(IList<FilterEdit>), BaselineProcessorRequest baselineProcessor = default(BaselineProcessorRequest))
        {
            AllAMR = allAMR;
            MeterIds = meterIds;
            Filters = filters;
            BaselineProcessor = baselineProcessor;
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

        [JsonProperty(PropertyName = "baselineProcessor")]
        public BaselineProcessorRequest BaselineProcessor { get; set; }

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
