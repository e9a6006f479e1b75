namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Holds only the Manage flag. Null is serialized as an explicit JSON null unless the
    /// serializer settings drop null values.
    /// </summary>
    public class ReportAdministratorClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReportAdministratorClassPermission class.
        /// </summary>
        public ReportAdministratorClassPermission() { }

        /// <summary>
        /// Initializes a new instance of the
        /// ReportAdministratorClassPermission class.
        /// </summary>
        public ReportAdministratorClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
