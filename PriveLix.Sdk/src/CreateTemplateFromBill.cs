namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The name of the template to make from a bill.
    /// </summary>
    public partial class CreateTemplateFromBill
    {
        /// <summary>
        /// Initializes a new instance of the CreateTemplateFromBill class.
        /// </summary>
        public CreateTemplateFromBill()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CreateTemplateFromBill class.
        /// </summary>
        public CreateTemplateFromBill(string templateInfo, string templateCode = default(string))
        {
            TemplateCode = templateCode;
            TemplateInfo = templateInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "templateCode")]
        public string TemplateCode { get; set; }

        [JsonProperty(PropertyName = "templateInfo")]
        public string TemplateInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (TemplateInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TemplateInfo");
            }
        }
    }
}
