namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A selection of meters (ids, or filters with allAMR) whose savings are calculated.
    /// </summary>
    public partial class CalculateSavingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the CalculateSavingsRequest class.
        /// </summary>
        public CalculateSavingsRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculateSavingsRequest class.
        /// </summary>
        public CalculateSavingsRequest(bool? allAMR = default(bool?), IList<int?> meterIds = default(IList<int?>), IList<FilterEdit> filters = default(IList<FilterEdit>), bool? sendEmail = default(bool?))
        {
            AllAMR = allAMR;
            MeterIds = meterIds;
            Filters = filters;
            SendEmail = sendEmail;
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
