namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The export mode and file name of a bill list export.
    /// </summary>
    public partial class BillExportOptions
    {
        /// <summary>
        /// Initializes a new instance of the BillExportOptions class.
        /// </summary>
        public BillExportOptions()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillExportOptions class.
        /// </summary>
        public BillExportOptions(string exportMode, string exportFileName = default(string))
        {
            ExportMode = exportMode;
            ExportFileName = exportFileName;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "exportMode")]
        public string ExportMode { get; set; }

        [JsonProperty(PropertyName = "exportFileName")]
        public string ExportFileName { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (ExportMode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ExportMode");
            }
        }
    }
}
