namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids to send through the configured custom action web hook.
    /// </summary>
    public partial class BillActionCustom
    {
        /// <summary>
        /// Initializes a new instance of the BillActionCustom class.
        /// </summary>
        public BillActionCustom()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionCustom class.
        /// </summary>
        public BillActionCustom(IList<int?> billIds, int? webhookId = default(int?))
        {
            BillIds = billIds;
            WebhookId = webhookId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "webhookId")]
        public int? WebhookId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (BillIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
        }
    }
}
