namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A customer.
    /// </summary>
    public partial class CustomerChild
    {
        /// <summary>
        /// Initializes a new instance of the CustomerChild class.
        /// </summary>
        public CustomerChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerChild class.
        /// </summary>
        public CustomerChild(int? customerId = default(int?), string customerCode = default(string), string customerInfo = default(string))
        {
            CustomerId = customerId;
            CustomerCode = customerCode;
            CustomerInfo = customerInfo;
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
    }
}
