using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Export workflow settings with required values. The two bools are not nullable, so when they
    /// are missing they deserialize as false.
    /// </summary>
    public class ExportWorkflowChild
    {
        /// <summary>
        /// Initializes a new instance of the ExportWorkflowChild class.
        /// </summary>
        public ExportWorkflowChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportWorkflowChild class.
        /// </summary>
        public ExportWorkflowChild(bool exportModeEnabled, string canExport, bool includeUdfs)
        {
            ExportModeEnabled = exportModeEnabled;
            CanExport = canExport;
            IncludeUdfs = includeUdfs;
        }

        /// <summary>
        /// A missing JSON value deserializes as false here, not null.
        /// </summary>
        [JsonProperty(PropertyName = "exportModeEnabled")]
        public bool ExportModeEnabled { get; set; }

        [JsonProperty(PropertyName = "canExport")]
        public string CanExport { get; set; }

        [JsonProperty(PropertyName = "includeUdfs")]
        public bool IncludeUdfs { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // CanExport is the only reference member, so it is the only one that can be checked
            // for null.
            if (CanExport == null)
            {
                throw new Microsoft.Rest.ValidationException(Microsoft.Rest.ValidationRules.CannotBeNull, "CanExport");
            }
        }
    }
}
