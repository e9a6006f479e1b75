namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A cost center found by a search.
    /// </summary>
    public partial class SearchCostCenterChild
    {
        /// <summary>
        /// Initializes a new instance of the SearchCostCenterChild class.
        /// </summary>
        public SearchCostCenterChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchCostCenterChild class.
        /// </summary>
        public SearchCostCenterChild(int? costCenterId = default(int?), string costCenterCode = default(string), string costCenterInfo = default(string), CostCenterChild parent = default(CostCenterChild))
        {
            CostCenterId = costCenterId;
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            Parent = parent;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public CostCenterChild Parent { get; set; }
    }
}
