namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and the export hold to set on them.
    /// </summary>
    public partial class BillActionExportHold
    {
        /// <summary>
        /// Initializes a new instance of the BillActionExportHold class.
        /// </summary>
        public BillActionExportHold()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionExportHold class.
        /// </summary>
        public BillActionExportHold(IList<int?> billIds, bool exportHold)
        {
            BillIds = billIds;
            ExportHold = exportHold;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "exportHold")]
        public bool ExportHold { get; set; }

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
        }
    }
}
