namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountAuditEnable
    {
        /// <summary>
        /// Initializes a new instance of the AccountAuditEnable class.
        /// </summary>
        public AccountAuditEnable()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountAuditEnable class.
        /// </summary>
        public AccountAuditEnable(IList<int?> accountIds = default(IList<int?>), bool? auditEnabled = default(bool?))
        {
            // Both fields are optional and may stay null. The list type also allows null entries.
            AccountIds = accountIds;
            // The single flag applies to every id in AccountIds.
            AuditEnabled = auditEnabled;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "accountIds")]
        public IList<int?> AccountIds { get; set; }

        [JsonProperty(PropertyName = "auditEnabled")]
        public bool? AuditEnabled { get; set; }

    }
}
