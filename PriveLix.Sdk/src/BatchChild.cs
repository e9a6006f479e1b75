namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The batch a bill belongs to.
    /// </summary>
    public partial class BatchChild
    {
        /// <summary>
        /// Initializes a new instance of the BatchChild class.
        /// </summary>
        public BatchChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchChild class.
        /// </summary>
        public BatchChild(int? batchId = default(int?), string batchCode = default(string), string batchName = default(string))
        {
            BatchId = batchId;
            BatchCode = batchCode;
            BatchName = batchName;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "batchId")]
        public int? BatchId { get; set; }

        [JsonProperty(PropertyName = "batchCode")]
        public string BatchCode { get; set; }

        [JsonProperty(PropertyName = "batchName")]
        public string BatchName { get; set; }
    }
}
