namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A flag type.
    /// </summary>
    public partial class FlagTypeChild
    {
        /// <summary>
        /// Initializes a new instance of the FlagTypeChild class.
        /// </summary>
        public FlagTypeChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagTypeChild class.
        /// </summary>
        public FlagTypeChild(int? flagTypeId = default(int?), string code = default(string), string tooltip = default(string), bool? allowExpedientAdd = default(bool?))
        {
            FlagTypeId = flagTypeId;
            Code = code;
            Tooltip = tooltip;
            AllowExpedientAdd = allowExpedientAdd;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "flagTypeId")]
        public int? FlagTypeId { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "tooltip")]
        public string Tooltip { get; set; }

        [JsonProperty(PropertyName = "allowExpedientAdd")]
        public bool? AllowExpedientAdd { get; set; }
    }
}
