using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// The manage flag of UpdateUnitsOnExistingBills alone, under the same JSON name.
    /// </summary>
    public class UpdateUnitsOnExistingBillsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateUnitsOnExistingBillsClassPermission class.
        /// </summary>
        public UpdateUnitsOnExistingBillsClassPermission()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// UpdateUnitsOnExistingBillsClassPermission class.
        /// </summary>
        public UpdateUnitsOnExistingBillsClassPermission(bool? manage = default(bool?))
        {
            // Manage stays null when the constructor is called without an argument.
            Manage = manage;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
