namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A utility rate of a meter.
    /// </summary>
    public partial class MeterRateResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterRateResponse class.
        /// </summary>
        public MeterRateResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterRateResponse class.
        /// </summary>
        public MeterRateResponse(int? rateId = default(int?), string name = default(string), string rateCode = default(string), string note = default(string), AccountChild account = default(AccountChild), VendorChild vendor = default(VendorChild), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?))
        {
            RateId = rateId;
            Name = name;
            RateCode = rateCode;
            Note = note;
            Account = account;
            Vendor = vendor;
            StartDate = startDate;
            EndDate = endDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "rateId")]
        public int? RateId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "rateCode")]
        public string RateCode { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }
    }
}
