namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's cost is found: a fixed unit cost or a rate.
    /// </summary>
    public partial class CalculatedBillCostRequest
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillCostRequest class.
        /// </summary>
        public CalculatedBillCostRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillCostRequest class.
        /// </summary>
        public CalculatedBillCostRequest(string costMethod, FixedUnitCostRequest fixedUnitCost = default(FixedUnitCostRequest), int? rateId = default(int?))
        {
            CostMethod = costMethod;
            FixedUnitCost = fixedUnitCost;
            RateId = rateId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costMethod")]
        public string CostMethod { get; set; }

        [JsonProperty(PropertyName = "fixedUnitCost")]
        public FixedUnitCostRequest FixedUnitCost { get; set; }

        [JsonProperty(PropertyName = "rateId")]
        public int? RateId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (CostMethod == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CostMethod");
            }
            if (FixedUnitCost != null)
            {
                FixedUnitCost.Validate();
            }
        }
    }
}
