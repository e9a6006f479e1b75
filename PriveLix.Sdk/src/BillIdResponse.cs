namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The id of a created or edited bill and the batch it is in.
    /// </summary>
    public partial class BillIdResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillIdResponse class.
        /// </summary>
        public BillIdResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillIdResponse class.
        /// </summary>
        public BillIdResponse(int? billId = default(int?), int? batchId = default(int?))
        {
            BillId = billId;
            BatchId = batchId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "batchId")]
        public int? BatchId { get; set; }
    }
}
