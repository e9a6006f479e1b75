using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Three counts returned together. Each is nullable, so a missing count is null, not 0.
    /// </summary>
    public class AccountOrMeterUsage
    {
        /// <summary>
        /// Initializes a new instance of the AccountOrMeterUsage class.
        /// </summary>
        public AccountOrMeterUsage() { }

        /// <summary>
        /// Initializes a new instance of the AccountOrMeterUsage class.
        /// </summary>
        public AccountOrMeterUsage(int? chargeback = default(int?), int? nonChargeback = default(int?), int? inactive = default(int?))
        {
            // The counts are copied as given; nothing checks that they are non-negative.
            Chargeback = chargeback;
            NonChargeback = nonChargeback;
            Inactive = inactive;
        }

        /// <summary>
        /// Gets or sets chargeback
        /// </summary>
        [JsonProperty(PropertyName = "chargeback")]
        public int? Chargeback { get; set; }

        /// <summary>
        /// Gets or sets nonChargeback
        /// </summary>
        [JsonProperty(PropertyName = "nonChargeback")]
        public int? NonChargeback { get; set; }

        /// <summary>
        /// Gets or sets inactive
        /// </summary>
        [JsonProperty(PropertyName = "inactive")]
        public int? Inactive { get; set; }

    }
}
