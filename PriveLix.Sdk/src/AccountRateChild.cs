using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One rate entry with its date range, as held in AccountMeterResponse.Rates.
    /// </summary>
    public class AccountRateChild
    {
        /// <summary>
        /// Initializes a new instance of the AccountRateChild class.
        /// </summary>
        public AccountRateChild() { }

        /// <summary>
        /// Initializes a new instance of the AccountRateChild class.
        /// </summary>
        public AccountRateChild(RateChild rate = default(RateChild), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?))
        {
            // The rate is kept by reference; nothing checks the dates against each other.
            Rate = rate;
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// Gets or sets rate
        /// </summary>
        [JsonProperty(PropertyName = "rate")]
        public RateChild Rate { get; set; }

        /// <summary>
        /// Gets or sets startDate
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets endDate
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

    }
}
