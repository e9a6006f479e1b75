namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Changes to an open batch.
    /// </summary>
    public partial class BatchEdit
    {
        /// <summary>
        /// Initializes a new instance of the BatchEdit class.
        /// </summary>
        public BatchEdit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchEdit class.
        /// </summary>
        public BatchEdit(string batchName = default(string), string step = default(string), string batchLocation = default(string), DateTime? batchDate = default(DateTime?), string note = default(string))
        {
            BatchName = batchName;
            Step = step;
            BatchLocation = batchLocation;
            BatchDate = batchDate;
            Note = note;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "batchName")]
        public string BatchName { get; set; }

        [JsonProperty(PropertyName = "step")]
        public string Step { get; set; }

        [JsonProperty(PropertyName = "batchLocation")]
        public string BatchLocation { get; set; }

        [JsonProperty(PropertyName = "batchDate")]
        public DateTime? BatchDate { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }
    }
}
