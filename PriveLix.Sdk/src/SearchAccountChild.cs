namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An account found by a search.
    /// </summary>
    public partial class SearchAccountChild
    {
        /// <summary>
        /// Initializes a new instance of the SearchAccountChild class.
        /// </summary>
        public SearchAccountChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchAccountChild class.
        /// </summary>
        public SearchAccountChild(int? accountId = default(int?), string accountCode = default(string), string accountInfo = default(string), VendorChild vendor = default(VendorChild), CostCenterChild costCenter = default(CostCenterChild), bool? active = default(bool?))
        {
            AccountId = accountId;
            AccountCode = accountCode;
            AccountInfo = accountInfo;
            Vendor = vendor;
            CostCenter = costCenter;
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

        [JsonProperty(PropertyName = "vendor")]
        public VendorChild Vendor { get; set; }

        [JsonProperty(PropertyName = "costCenter")]
        public CostCenterChild CostCenter { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }
    }
}
