/*
 * One yearly figure row for a commodity: the year as a string, total cost, common use and its unit
 * cost, and global use and its unit cost. It is the element type of the commodity Results list in
 * the yearly digest. All values are nullable, so partial rows still deserialize.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountDigestActualYearlyResponseCommodityResults
    {
        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public AccountDigestActualYearlyResponseCommodityResults()
        {
            // Json.NET constructs through here before it assigns properties by key.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// AccountDigestActualYearlyResponseCommodityResults class.
        /// </summary>
        public AccountDigestActualYearlyResponseCommodityResults(string year = null, double? totalCost = default(double?), double? commonUse = default(double?), double? commonUseUnitCost = default(double?), double? globalUse = default(double?), double? globalUseUnitCost = default(double?))
        {
            // Year is a string, not an int, so it is stored exactly as the JSON gives it and no
            // numeric range check applies.
            Year = year;
            TotalCost = totalCost;
            CommonUse = commonUse;
            CommonUseUnitCost = commonUseUnitCost;
            GlobalUse = globalUse;
            GlobalUseUnitCost = globalUseUnitCost;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "year")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUseUnitCost")]
        public double? CommonUseUnitCost { get; set; }

        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUseUnitCost")]
        public double? GlobalUseUnitCost { get; set; }

    }
}
