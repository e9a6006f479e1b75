namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// An account and its bills whose account charges are distributed to meters.
    /// </summary>
    public partial class DistributeAccountChargesToBillsRequest
    {
        /// <summary>
        /// Initializes a new instance of the DistributeAccountChargesToBillsRequest class.
        /// </summary>
        public DistributeAccountChargesToBillsRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributeAccountChargesToBillsRequest class.
        /// </summary>
        public DistributeAccountChargesToBillsRequest(int accountId, string distributionMethod = default(string), IList<int?> billIds = default(IList<int?>))
        {
            AccountId = accountId;
            DistributionMethod = distributionMethod;
            BillIds = billIds;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "accountId")]
        public int AccountId { get; set; }

        [JsonProperty(PropertyName = "distributionMethod")]
        public string DistributionMethod { get; set; }

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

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
