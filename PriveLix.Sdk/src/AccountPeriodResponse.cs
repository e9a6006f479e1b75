using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Period as returned by the service, with an id. Unlike the request shape, it has no Validate,
    /// so the 1..12 and 32-character limits are not rechecked here.
    /// </summary>
    public class AccountPeriodResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountPeriodResponse class.
        /// </summary>
        public AccountPeriodResponse() { }

        /// <summary>
        /// Initializes a new instance of the AccountPeriodResponse class.
        /// </summary>
        public AccountPeriodResponse(int? accountPeriodId = default(int?), int? periodNumber = default(int?), string name = default(string))
        {
            AccountPeriodId = accountPeriodId;
            PeriodNumber = periodNumber;
            Name = name;
        }

        /// <summary>
        /// Gets or sets accountPeriodId
        /// </summary>
        [JsonProperty(PropertyName = "accountPeriodId")]
        public int? AccountPeriodId { get; set; }

        /// <summary>
        /// Gets or sets periodNumber
        /// </summary>
        [JsonProperty(PropertyName = "periodNumber")]
        public int? PeriodNumber { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

    }
}
