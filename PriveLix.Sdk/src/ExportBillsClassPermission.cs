using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Only the edit, delete and run flags for bill export, without the metadata fields. Each is
    /// nullable.
    /// </summary>
    public class ExportBillsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the ExportBillsClassPermission class.
        /// </summary>
        public ExportBillsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportBillsClassPermission class.
        /// </summary>
        public ExportBillsClassPermission(bool? edit = default(bool?), bool? delete = default(bool?), bool? run = default(bool?))
        {
            Edit = edit;
            Delete = delete;
            Run = run;
        }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }

    }
}
