namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represents the export mode to unexport.
    /// </summary>
    public partial class BillUnexportOptions
    {
        /// <summary>
        /// Initializes a new instance of the BillUnexportOptions class.
        /// </summary>
        public BillUnexportOptions()
        {
            // This constructor leaves ExportMode null, so Validate throws unless it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillUnexportOptions class.
        /// </summary>
        public BillUnexportOptions(string exportMode)
        {
            // ExportMode is stored unchecked; Validate is where null is rejected.
            ExportMode = exportMode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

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
            // Only null is rejected; an empty or unknown mode string passes this check.
            if (ExportMode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ExportMode");
            }
        }
    }
}
