namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represents bill IDs and batch settings for reversing selected bills.
    /// </summary>
    public partial class BillReversalRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillReversalRequest class.
        /// </summary>
        public BillReversalRequest()
        {
            // This constructor leaves BillIds null, so Validate throws unless BillIds is set
            // before sending.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillReversalRequest class.
        /// </summary>
        /// <param name="batchSettings">Settings of a batch to be created or
        /// used in bill managment processes. batchName and step are
        /// required.</param>
        public BillReversalRequest(System.Collections.Generic.IList<int?> billIds, BatchCreate batchSettings = default(BatchCreate))
        {
            // The list is stored by reference, not copied; adding ids to the caller's list
            // afterward changes what is sent.
            BillIds = billIds;
            // BatchSettings may be null; when present it is checked by its own Validate.
            BatchSettings = batchSettings;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets bill IDs for processing bills.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "billIds")]
        public System.Collections.Generic.IList<int?> BillIds { get; set; }

        /// <summary>
        /// Gets or sets settings of a batch to be created or used in bill
        /// managment processes. batchName and step are required.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "batchSettings")]
        public BatchCreate BatchSettings { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null list is rejected; an empty list, or one holding null or duplicate ids,
            // passes this check.
            if (BillIds == null)
            {
                // The property name given here is the one reported in the ValidationException
                // message.
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
            // A missing batch is allowed, so nested validation only happens when one is supplied.
            if (BatchSettings != null)
            {
                BatchSettings.Validate();
            }
        }
    }
}
