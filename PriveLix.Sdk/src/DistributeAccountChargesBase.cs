namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How account charges are distributed to meters.
    /// </summary>
    public partial class DistributeAccountChargesBase
    {
        /// <summary>
        /// Initializes a new instance of the DistributeAccountChargesBase class.
        /// </summary>
        public DistributeAccountChargesBase()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributeAccountChargesBase class.
        /// </summary>
        public DistributeAccountChargesBase(string distributionMethod = default(string), IList<int?> billIds = default(IList<int?>))
        {
            DistributionMethod = distributionMethod;
            BillIds = billIds;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "distributionMethod")]
        public string DistributionMethod { get; set; }

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }
    }
}
