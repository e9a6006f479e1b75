namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Changes to a chargeback task.
    /// </summary>
    public partial class ChargebackTaskRequest
    {
        /// <summary>
        /// Initializes a new instance of the ChargebackTaskRequest class.
        /// </summary>
        public ChargebackTaskRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChargebackTaskRequest class.
        /// </summary>
        public ChargebackTaskRequest(string comment = default(string))
        {
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }
    }
}
