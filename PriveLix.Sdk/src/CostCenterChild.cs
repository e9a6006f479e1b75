namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost center child
    /// </summary>
    public partial class CostCenterChild
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterChild class.
        /// </summary>
        public CostCenterChild() { }

        /// <summary>
        /// Initializes a new instance of the CostCenterChild class.
        /// </summary>
        public CostCenterChild(int? costCenterId = null, string costCenterCode = null, string costCenterInfo = null)
        {
            // Every field is optional, so a partial cost center reference can be built.
            CostCenterId = costCenterId;
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
        }

        /// <summary>
        /// Nullable, so a missing id stays null rather than becoming zero.
        /// </summary>
        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

    }
}
