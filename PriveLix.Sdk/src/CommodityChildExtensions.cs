/*
 * Holds the short form of a commodity: its id, code and info string. Commodity repeats these three
 * keys and adds a vendor-use flag and unit fields. Properties map by their JsonProperty names, and
 * the constructors end with CustomInit.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class CommodityChild
    {
        public CommodityChild()
        {
          CustomInit();
        }
        /// <summary>
        /// All three arguments default to null.
        /// </summary>
        public CommodityChild(int? commodityId = default(int?), string commodityCode = default(string), string commodityInfo = default(string))
        {
            CommodityId = commodityId;
            CommodityCode = commodityCode;
            CommodityInfo = commodityInfo;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        [JsonProperty(PropertyName = "commodityCode")]
        public string CommodityCode { get; set; }

        [JsonProperty(PropertyName = "commodityInfo")]
        public string CommodityInfo { get; set; }
    }
}
