namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of a split or recalculation of the bills of a list.
    /// </summary>
    public partial class ChargebackProcessorSettingsForSplits
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettingsForSplits class.
        /// </summary>
        public ChargebackProcessorSettingsForSplits()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackProcessorSettingsForSplits class.
        /// </summary>
        public ChargebackProcessorSettingsForSplits(IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>), int? billingPeriod = default(int?), bool? recalculate = default(bool?), string comment = default(string))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            BillingPeriod = billingPeriod;
            Recalculate = recalculate;
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "filters")]
        public IList<QuickFilter> Filters { get; set; }

        [JsonProperty(PropertyName = "explicitlyIncludedIds")]
        public IList<int?> ExplicitlyIncludedIds { get; set; }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "recalculate")]
        public bool? Recalculate { get; set; }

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
