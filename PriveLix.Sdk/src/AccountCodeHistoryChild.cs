namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class AccountCodeHistoryChild
    {
        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryChild class.
        /// </summary>
        public AccountCodeHistoryChild()
        {
            // With no implementation of the partial CustomInit, this constructor leaves both
            // properties null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountCodeHistoryChild class.
        /// </summary>
        public AccountCodeHistoryChild(string previousAccountCode = default(string), System.DateTime? endDate = default(System.DateTime?))
        {
            // Both values are optional. A null EndDate means the JSON gave no date.
            PreviousAccountCode = previousAccountCode;
            EndDate = endDate;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "previousAccountCode")]
        public string PreviousAccountCode { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

    }
}
