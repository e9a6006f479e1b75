namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's cost is found: a fixed unit cost or a rate.
    /// </summary>
    public partial class CalculatedBillCostResponse
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillCostResponse class.
        /// </summary>
        public CalculatedBillCostResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillCostResponse class.
        /// </summary>
        public CalculatedBillCostResponse(string costMethod = default(string), FixedAmountResponse fixedUnitCost = default(FixedAmountResponse), RateChild rate = default(RateChild))
        {
            CostMethod = costMethod;
            FixedUnitCost = fixedUnitCost;
            Rate = rate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costMethod")]
        public string CostMethod { get; set; }

        [JsonProperty(PropertyName = "fixedUnitCost")]
        public FixedAmountResponse FixedUnitCost { get; set; }

        [JsonProperty(PropertyName = "rate")]
        public RateChild Rate { get; set; }
    }
}
