namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of a batch to be created or used in bill management processes. batchName and step are required.
    /// </summary>
    public partial class BatchCreate
    {
        /// <summary>
        /// Initializes a new instance of the BatchCreate class.
        /// </summary>
        public BatchCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchCreate class.
        /// </summary>
        public BatchCreate(string batchName, string step, int? accountId = default(int?), string batchLocation = default(string), DateTime? batchDate = default(DateTime?), string note = default(string))
        {
            BatchName = batchName;
            Step = step;
            AccountId = accountId;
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

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "batchLocation")]
        public string BatchLocation { get; set; }

        [JsonProperty(PropertyName = "batchDate")]
        public DateTime? BatchDate { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (BatchName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BatchName");
            }
            if (Step == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Step");
            }
        }
    }
}
