namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Value and currency of cost saved by a project.
    /// </summary>
    public partial class CostSavingsChild
    {
        /// <summary>
        /// Initializes a new instance of the CostSavingsChild class.
        /// </summary>
        public CostSavingsChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CostSavingsChild class.
        /// </summary>
        public CostSavingsChild(double? costSavings = default(double?), UnitChild costSavingsUnit = default(UnitChild))
        {
            CostSavings = costSavings;
            CostSavingsUnit = costSavingsUnit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costSavings")]
        public double? CostSavings { get; set; }

        [JsonProperty(PropertyName = "costSavingsUnit")]
        public UnitChild CostSavingsUnit { get; set; }
    }
}
