using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Rate attached to an account meter, as returned by the service. Every member is nullable, so
    /// any field may be missing.
    /// </summary>
    public class AccountMeterRateResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterRateResponse class.
        /// </summary>
        public AccountMeterRateResponse() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterRateResponse class.
        /// </summary>
        public AccountMeterRateResponse(int? rateId = default(int?), string name = default(string), string rateCode = default(string), string note = default(string), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?))
        {
            // Values are copied with no checks. A null end date stays null, and nothing checks the
            // order of the two dates.
            RateId = rateId;
            Name = name;
            RateCode = rateCode;
            // The note is free text and may be null.
            Note = note;
            StartDate = startDate;
            EndDate = endDate;
        }

        /// <summary>
        /// Gets or sets rateId
        /// </summary>
        [JsonProperty(PropertyName = "rateId")]
        public int? RateId { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets rateCode
        /// </summary>
        [JsonProperty(PropertyName = "rateCode")]
        public string RateCode { get; set; }

        /// <summary>
        /// Gets or sets note
        /// </summary>
        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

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
