namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of the batch that imported bills go in: an existing batchId, or a new batch's name and step.
    /// </summary>
    public partial class BatchSettings
    {
        /// <summary>
        /// Initializes a new instance of the BatchSettings class.
        /// </summary>
        public BatchSettings()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchSettings class.
        /// </summary>
        public BatchSettings(string step, int? batchId = default(int?), string batchName = default(string), string note = default(string))
        {
            BatchId = batchId;
            BatchName = batchName;
            Step = step;
            Note = note;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "batchId")]
        public int? BatchId { get; set; }

        [JsonProperty(PropertyName = "batchName")]
        public string BatchName { get; set; }

        [JsonProperty(PropertyName = "step")]
        public string Step { get; set; }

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
            if (Step == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Step");
            }
        }
    }
}
