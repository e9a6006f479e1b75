namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A flag type to create; the code has at most 10 characters, the tooltip at most 100.
    /// </summary>
    public partial class FlagTypeCreate
    {
        /// <summary>
        /// Initializes a new instance of the FlagTypeCreate class.
        /// </summary>
        public FlagTypeCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagTypeCreate class.
        /// </summary>
        public FlagTypeCreate(string code, string tooltip, bool? allowExpedientAdd = default(bool?))
        {
            Code = code;
            Tooltip = tooltip;
            AllowExpedientAdd = allowExpedientAdd;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "tooltip")]
        public string Tooltip { get; set; }

        [JsonProperty(PropertyName = "allowExpedientAdd")]
        public bool? AllowExpedientAdd { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Code == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Code");
            }
            if (Tooltip == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Tooltip");
            }
        }
    }
}
