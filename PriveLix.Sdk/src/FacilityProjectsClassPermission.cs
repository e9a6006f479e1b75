using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Only the create, edit and delete flags, without metadata. Each is nullable.
    /// </summary>
    public class FacilityProjectsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the FacilityProjectsClassPermission
        /// class.
        /// </summary>
        public FacilityProjectsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FacilityProjectsClassPermission
        /// class.
        /// </summary>
        public FacilityProjectsClassPermission(bool? create = default(bool?), bool? edit = default(bool?), bool? delete = default(bool?))
        {
            Create = create;
            Edit = edit;
            Delete = delete;
        }

        [JsonProperty(PropertyName = "create")]
        public bool? Create { get; set; }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }

    }
}
