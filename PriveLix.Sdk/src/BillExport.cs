namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids to export and the export mode.
    /// </summary>
    public partial class BillExport
    {
        /// <summary>
        /// Initializes a new instance of the BillExport class.
        /// </summary>
        public BillExport()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillExport class.
        /// </summary>
        public BillExport(IList<int?> billIds, string exportMode)
        {
            BillIds = billIds;
            ExportMode = exportMode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "exportMode")]
        public string ExportMode { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (BillIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
            if (ExportMode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ExportMode");
            }
        }
    }
}
