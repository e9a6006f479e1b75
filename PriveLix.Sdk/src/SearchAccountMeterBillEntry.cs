namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An account and meter found by a search in the accounts, meters and bills views.
    /// </summary>
    public partial class SearchAccountMeterBillEntry
    {
        /// <summary>
        /// Initializes a new instance of the SearchAccountMeterBillEntry class.
        /// </summary>
        public SearchAccountMeterBillEntry()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchAccountMeterBillEntry class.
        /// </summary>
        public SearchAccountMeterBillEntry(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), VendorChild vendor = default(VendorChild), bool? active = default(bool?))
        {
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            Vendor = vendor;
            Active = active;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "accountCode")]
        public string AccountCode { get; set; }

        [JsonProperty(PropertyName = "accountInfo")]
        public string AccountInfo { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }
    }
}
