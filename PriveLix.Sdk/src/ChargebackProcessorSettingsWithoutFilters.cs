namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of a chargeback run for a workflow step.
    /// </summary>
    public partial class ChargebackProcessorSettingsWithoutFilters
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettingsWithoutFilters class.
        /// </summary>
        public ChargebackProcessorSettingsWithoutFilters()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettingsWithoutFilters class.
        /// </summary>
        public ChargebackProcessorSettingsWithoutFilters(int billingPeriod, string comment = default(string))
        {
            BillingPeriod = billingPeriod;
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billingPeriod")]
        public int BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
