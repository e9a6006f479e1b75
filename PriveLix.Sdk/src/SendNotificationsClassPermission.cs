namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SendNotificationsClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the SendNotificationsClassPermission
        /// class.
        /// </summary>
        public SendNotificationsClassPermission()
        {
          // With the parameterless constructor, Manage stays null until it is set or deserialized.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SendNotificationsClassPermission
        /// class.
        /// </summary>
        public SendNotificationsClassPermission(bool? manage = default(bool?))
        {
            // Only the Manage flag is carried, without the identifying fields found in
            // SendNotifications.
            Manage = manage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Null, true and false are three distinct states. Null serializes as a JSON null unless
        /// the serializer settings omit nulls.
        /// </summary>
        [JsonProperty(PropertyName = "manage")]
        public bool? Manage { get; set; }
    }
}
