using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Request to assign a rate from a start date.
    /// </summary>
    public class AccountRateRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountRateRequest class.
        /// </summary>
        public AccountRateRequest() { }

        /// <summary>
        /// Initializes a new instance of the AccountRateRequest class.
        /// </summary>
        public AccountRateRequest(int rateId, DateTime startDate)
        {
            // Both fields are non-nullable. An unset StartDate serializes as DateTime.MinValue and
            // an unset RateId as 0, and the empty Validate method catches neither.
            RateId = rateId;
            StartDate = startDate;
        }

        /// <summary>
        /// Gets or sets rateId
        /// </summary>
        [JsonProperty(PropertyName = "rateId")]
        public int RateId { get; set; }

        /// <summary>
        /// Gets or sets startDate
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
