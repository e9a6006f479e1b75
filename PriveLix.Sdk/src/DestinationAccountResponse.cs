namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An account that bills may be moved to.
    /// </summary>
    public partial class DestinationAccountResponse
    {
        /// <summary>
        /// Initializes a new instance of the DestinationAccountResponse class.
        /// </summary>
        public DestinationAccountResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DestinationAccountResponse class.
        /// </summary>
        public DestinationAccountResponse(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), VendorChild vendor = default(VendorChild))
        {
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            Vendor = vendor;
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

        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }
    }
}
