using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// The edit and delete flags of UpdateApprovedBills alone, under the same JSON names.
    /// </summary>
    public class UpdateApprovedBillsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the UpdateApprovedBillsClassPermission class.
        /// </summary>
        public UpdateApprovedBillsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateApprovedBillsClassPermission class.
        /// </summary>
        public UpdateApprovedBillsClassPermission(bool? edit = default(bool?), bool? delete = default(bool?))
        {
            // Both flags are optional and stay null when omitted.
            Edit = edit;
            Delete = delete;
        }

        [JsonProperty(PropertyName = "edit")]
        public bool? Edit { get; set; }

        [JsonProperty(PropertyName = "delete")]
        public bool? Delete { get; set; }
    }
}
