namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A calculated bill version with its use, demand and cost settings.
    /// </summary>
    public partial class CalculatedBillDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillDetailsResponse class.
        /// </summary>
        public CalculatedBillDetailsResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillDetailsResponse class.
        /// </summary>
        public CalculatedBillDetailsResponse(DistributionVersionResponse version = default(DistributionVersionResponse), CalculatedBillUseResponse use = default(CalculatedBillUseResponse), CalculatedBillDemandResponse demand = default(CalculatedBillDemandResponse), CalculatedBillCostResponse cost = default(CalculatedBillCostResponse))
        {
            Version = version;
            Use = use;
            Demand = demand;
            Cost = cost;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "version")]
        public DistributionVersionResponse Version { get; set; }

        [JsonProperty(PropertyName = "use")]
        public CalculatedBillUseResponse Use { get; set; }

        [JsonProperty(PropertyName = "demand")]
        public CalculatedBillDemandResponse Demand { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public CalculatedBillCostResponse Cost { get; set; }
    }
}
