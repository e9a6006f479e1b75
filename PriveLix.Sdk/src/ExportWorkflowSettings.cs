using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Same fields as ExportWorkflowChild but nullable and without Validate, so nothing here is
    /// enforced.
    /// </summary>
    public class ExportWorkflowSettings
    {
        /// <summary>
        /// Initializes a new instance of the ExportWorkflowSettings class.
        /// </summary>
        public ExportWorkflowSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportWorkflowSettings class.
        /// </summary>
        public ExportWorkflowSettings(bool? exportModeEnabled = default(bool?), string canExport = default(string))
        {
            ExportModeEnabled = exportModeEnabled;
            CanExport = canExport;
        }

        [JsonProperty(PropertyName = "exportModeEnabled")]
        public bool? ExportModeEnabled { get; set; }

        [JsonProperty(PropertyName = "canExport")]
        public string CanExport { get; set; }

    }
}
