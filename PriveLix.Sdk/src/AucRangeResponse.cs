/*
 * Reports a stored limit range for a commodity: an id for the range record, the commodity as a
 * nested CommodityChild, the lower and upper multipliers, and a usage flag. JsonProperty binds
 * each property to its camelCase key, and all are nullable. Unlike AucRangeRequest it has no
 * Validate, so received multipliers are kept whatever their value.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// AucRangeResponse
    /// </summary>
    public class AucRangeResponse
    {
        /// <summary>
        /// Initializes a new instance of the AucRangeResponse class.
        /// </summary>
        public AucRangeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AucRangeResponse class.
        /// </summary>
        public AucRangeResponse(int? commodityCapId = default(int?), CommodityChild commodity = null, double? lowerLimitMultiplier = default(double?), double? upperLimitMultiplier = default(double?), bool? isUsed = default(bool?))
        {
            // Each argument is stored as given; all parameters default to null.
            CommodityCapId = commodityCapId;
            Commodity = commodity;
            LowerLimitMultiplier = lowerLimitMultiplier;
            UpperLimitMultiplier = upperLimitMultiplier;
            IsUsed = isUsed;
        }

        [JsonProperty(PropertyName = "commodityCapId")]
        public int? CommodityCapId { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "lowerLimitMultiplier")]
        public double? LowerLimitMultiplier { get; set; }

        [JsonProperty(PropertyName = "upperLimitMultiplier")]
        public double? UpperLimitMultiplier { get; set; }

        [JsonProperty(PropertyName = "isUsed")]
        public bool? IsUsed { get; set; }

    }
}
