namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountConnectionStatusResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountConnectionStatusResponse
        /// class.
        /// </summary>
        public AccountConnectionStatusResponse()
        {
            // With no implementation of the partial CustomInit, this constructor leaves both flags
            // null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountConnectionStatusResponse
        /// class.
        /// </summary>
        public AccountConnectionStatusResponse(bool? connectable = default(bool?), bool? otherDatabaseRegistered = default(bool?))
        {
            // Both flags are nullable, so null means the response carried no value. It is distinct
            // from false.
            Connectable = connectable;
            OtherDatabaseRegistered = otherDatabaseRegistered;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "connectable")]
        public bool? Connectable { get; set; }

        [JsonProperty(PropertyName = "otherDatabaseRegistered")]
        public bool? OtherDatabaseRegistered { get; set; }

    }
}
