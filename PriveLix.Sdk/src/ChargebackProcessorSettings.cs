namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of a chargeback (bill split or calculated bill) run: the billing period and filters of the bills.
    /// </summary>
    public partial class ChargebackProcessorSettings
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettings class.
        /// </summary>
        public ChargebackProcessorSettings()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettings class.
        /// </summary>
        public ChargebackProcessorSettings(int billingPeriod, string comment = default(string), int? chargebackWorkflowStepId = default(int?), IList<FilterEdit> filters = default(IList<FilterEdit>))
        {
            BillingPeriod = billingPeriod;
            Comment = comment;
            ChargebackWorkflowStepId = chargebackWorkflowStepId;
            Filters = filters;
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

        [JsonProperty(PropertyName = "chargebackWorkflowStepId")]
        public int? ChargebackWorkflowStepId { get; set; }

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
