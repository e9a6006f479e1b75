/*
 * Wraps a single nullable manage flag mapped to the JSON property manage; there is no validation,
 * so null is allowed.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillListAdministratorClassPermission
    {
        public BillListAdministratorClassPermission()
        {
        }

        public BillListAdministratorClassPermission(bool? manage = default(bool?))
        {
            Manage = manage;
        }

        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
