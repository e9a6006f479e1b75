namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class RollupUnitUpdateCommonUnit
    {
        /// <summary>
        /// Initializes a new instance of the RollupUnitUpdateCommonUnit class.
        /// </summary>
        public RollupUnitUpdateCommonUnit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RollupUnitUpdateCommonUnit class.
        /// </summary>
        public RollupUnitUpdateCommonUnit(int? commodityId = default(int?), int? commonRollupUnitId = default(int?))
        {
            // Each entry pairs a commodity with a common rollup unit; there is no check for
            // duplicate commodity ids in the list.
            CommodityId = commodityId;
            CommonRollupUnitId = commonRollupUnitId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        [JsonProperty(PropertyName = "commonRollupUnitId")]
        public int? CommonRollupUnitId { get; set; }
    }
}
