namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Options of the historical bill export that differ from the default bill table export.
    /// </summary>
    public partial class BillActionHistoricalExport
    {
        /// <summary>
        /// Initializes a new instance of the BillActionHistoricalExport class.
        /// </summary>
        public BillActionHistoricalExport()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionHistoricalExport class.
        /// </summary>
        public BillActionHistoricalExport(string exportMode = default(string), bool? includeVoid = default(bool?), int? numberOfBillingPeriods = default(int?), IList<FilterEdit> filters = default(IList<FilterEdit>))
        {
            ExportMode = exportMode;
            IncludeVoid = includeVoid;
            NumberOfBillingPeriods = numberOfBillingPeriods;
            Filters = filters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "exportMode")]
        public string ExportMode { get; set; }

        [JsonProperty(PropertyName = "includeVoid")]
        public bool? IncludeVoid { get; set; }

        [JsonProperty(PropertyName = "numberOfBillingPeriods")]
        public int? NumberOfBillingPeriods { get; set; }

        [JsonProperty(PropertyName = "filters")]
        public IList<FilterEdit> Filters { get; set; }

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
