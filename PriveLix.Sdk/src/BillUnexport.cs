namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represents the bill ids and the export mode to unexport.
    /// </summary>
    public partial class BillUnexport
    {
        /// <summary>
        /// Initializes a new instance of the BillUnexport class.
        /// </summary>
        public BillUnexport()
        {
            // This constructor leaves BillIds and ExportMode null, so Validate throws unless both
            // are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillUnexport class.
        /// </summary>
        public BillUnexport(System.Collections.Generic.IList<int?> billIds, string exportMode)
        {
            // Both arguments are required by Validate, but this constructor stores them without
            // checking.
            BillIds = billIds;
            ExportMode = exportMode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the bill ids.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "billIds")]
        public System.Collections.Generic.IList<int?> BillIds { get; set; }

        /// <summary>
        /// Gets or sets the export mode to unexport.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "exportMode")]
        public string ExportMode { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null list is rejected; an empty list or null ids inside it pass.
            if (BillIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
            // ExportMode is checked after BillIds, so when both are null the error names BillIds;
            // an empty string passes.
            if (ExportMode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ExportMode");
            }
        }
    }
}
