using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Rate detail that includes the meter link and vendor it belongs to.
    /// </summary>
    public class AccountRateResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountRateResponse class.
        /// </summary>
        public AccountRateResponse() { }

        /// <summary>
        /// Initializes a new instance of the AccountRateResponse class.
        /// </summary>
        public AccountRateResponse(int? rateId = default(int?), string name = default(string), string rateCode = default(string), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?), AccountMeterChild meter = default(AccountMeterChild), VendorChild vendor = default(VendorChild), string note = default(string))
        {
            RateId = rateId;
            Name = name;
            RateCode = rateCode;
            StartDate = startDate;
            EndDate = endDate;
            // Meter reuses AccountMeterChild, so that type's fields appear nested here. Its dates
            // are separate from this rate's StartDate and EndDate.
            Meter = meter;
            Vendor = vendor;
            // Note is the last constructor parameter, after the nested objects, which differs from
            // the order in AccountMeterRateResponse.
            Note = note;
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
        /// Gets or sets startDate
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets endDate
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets meter
        /// </summary>
        [JsonProperty(PropertyName = "meter")]
        public AccountMeterChild Meter { get; set; }

        /// <summary>
        /// Gets or sets vendor
        /// </summary>
        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        /// <summary>
        /// Gets or sets note
        /// </summary>
        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

    }
}
