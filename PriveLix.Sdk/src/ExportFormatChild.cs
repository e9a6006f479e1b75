using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One export format option. Preferred is nullable, so an absent value is not the same as
    /// false.
    /// </summary>
    public class ExportFormatChild
    {
        /// <summary>
        /// Initializes a new instance of the ExportFormatChild class.
        /// </summary>
        public ExportFormatChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExportFormatChild class.
        /// </summary>
        public ExportFormatChild(string exportFormatInfo = default(string), bool? preferred = default(bool?))
        {
            ExportFormatInfo = exportFormatInfo;
            Preferred = preferred;
        }

        [JsonProperty(PropertyName = "exportFormatInfo")]
        public string ExportFormatInfo { get; set; }

        [JsonProperty(PropertyName = "preferred")]
        public bool? Preferred { get; set; }

    }
}
