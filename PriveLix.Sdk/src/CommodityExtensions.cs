/*
 * Holds the full form of a commodity: the id, code and info of CommodityChild, plus a nullable
 * vendor-use flag and two UnitChild values for its common use unit and common demand unit.
 * Newtonsoft.Json maps each property by its JsonProperty name, and both constructors end with
 * CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class Commodity
    {
        public Commodity()
        {
          CustomInit();
        }
        /// <summary>
        /// Every argument defaults to null, so CommonUseUnit and CommonDemandUnit stay null unless
        /// given.
        /// </summary>
        public Commodity(int? commodityId = default(int?), string commodityCode = default(string), string commodityInfo = default(string), bool? inUseByVendor = default(bool?), UnitChild commonUseUnit = default(UnitChild), UnitChild commonDemandUnit = default(UnitChild))
        {
            CommodityId = commodityId;
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            InUseByVendor = inUseByVendor;
            CommonUseUnit = commonUseUnit;
            CommonDemandUnit = commonDemandUnit;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }

        /// <summary>
        /// The flag is bool?, so it has three states after reading JSON: true, false, or null when
        /// the key is missing or holds null.
        /// </summary>
        [JsonProperty(PropertyName = "inUseByVendor")]
        public bool? InUseByVendor { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "commonDemandUnit")]
        public UnitChild CommonDemandUnit { get; set; }
    }
}
