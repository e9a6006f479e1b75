using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents a fixed amount in addition to the unit that can be cast to a
    /// decimal
    /// </summary>
    public class FixedAmountResponse
    {
        /// <summary>
        /// Initializes a new instance of the FixedAmountResponse class.
        /// </summary>
        public FixedAmountResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedAmountResponse class.
        /// </summary>
        public FixedAmountResponse(double? amount = default(double?), UnitChild unit = default(UnitChild))
        {
            // Nullable double, so a missing amount stays null and not 0.
            Amount = amount;
            Unit = unit;
        }

        [JsonProperty(PropertyName = "amount")]
        public double? Amount { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

    }
}
