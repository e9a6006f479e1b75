namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MoveExistingBillsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the MoveExistingBillsClassPermission
        /// class.
        /// </summary>
        public MoveExistingBillsClassPermission()
        {
            // This class holds only the Manage flag, without the identity and licence fields of
            // MoveExistingBills.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MoveExistingBillsClassPermission
        /// class.
        /// </summary>
        /// <param name="manage">Determines if the PUT method for a bill will be
        /// accessible with this API key. Terms of Service</param>
        public MoveExistingBillsClassPermission(bool? manage = default(bool?))
        {
            // A null Manage flag means the value was not sent, not that access was refused.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Determines if the PUT method for a bill will be accessible with
        /// this API key. Terms of Service
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
