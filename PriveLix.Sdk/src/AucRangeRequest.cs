/*
 * Carries a commodity id with lower and upper limit multipliers to send as JSON, and bounds both
 * multipliers through Validate. The constructor stores values as given, so the range is only
 * checked when a caller invokes Validate. Each multiplier must lie between 0.1 and 20 inclusive,
 * and a null multiplier is left unchecked.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// AucRangeRequest
    /// </summary>
    public class AucRangeRequest
    {
        /// <summary>
        /// Initializes a new instance of the AucRangeRequest class.
        /// </summary>
        public AucRangeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AucRangeRequest class.
        /// </summary>
        public AucRangeRequest(int? commodityId = default(int?), double? lowerLimitMultiplier = default(double?), double? upperLimitMultiplier = default(double?))
        {
            CommodityId = commodityId;
            LowerLimitMultiplier = lowerLimitMultiplier;
            UpperLimitMultiplier = upperLimitMultiplier;
        }

        [JsonProperty(PropertyName = "commodityId")]
        public int? CommodityId { get; set; }

        [JsonProperty(PropertyName = "lowerLimitMultiplier")]
        public double? LowerLimitMultiplier { get; set; }

        [JsonProperty(PropertyName = "upperLimitMultiplier")]
        public double? UpperLimitMultiplier { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run lower then upper, maximum before minimum, and the first failure throws; a
            // null value makes every lifted comparison false, so it passes, and since the tests
            // are strict, exactly 20 or 0.1 pass too.
            if (LowerLimitMultiplier > 20)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "LowerLimitMultiplier", 20);
            }
            // For example, LowerLimitMultiplier 0.05 clears the maximum test and throws here with
            // InclusiveMinimum and 0.1.
            if (LowerLimitMultiplier < 0.1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "LowerLimitMultiplier", 0.1);
            }
            if (UpperLimitMultiplier > 20)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "UpperLimitMultiplier", 20);
            }
            if (UpperLimitMultiplier < 0.1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "UpperLimitMultiplier", 0.1);
            }
        }
    }
}
