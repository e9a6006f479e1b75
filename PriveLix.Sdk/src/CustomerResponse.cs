namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A customer.
    /// </summary>
    public partial class CustomerResponse
    {
        /// <summary>
        /// Initializes a new instance of the CustomerResponse class.
        /// </summary>
        public CustomerResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerResponse class.
        /// </summary>
        public CustomerResponse(int? customerId = default(int?), string customerCode = default(string), string customerInfo = default(string), bool? active = default(bool?))
        {
            CustomerId = customerId;
            CustomerCode = customerCode;
            CustomerInfo = customerInfo;
            Active = active;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "customerId")]
        public int? CustomerId { get; set; }

        [JsonProperty(PropertyName = "customerCode")]
        public string CustomerCode { get; set; }

        [JsonProperty(PropertyName = "customerInfo")]
        public string CustomerInfo { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }
    }
}
