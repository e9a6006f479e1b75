namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A template to assign to an account meter.
    /// </summary>
    public partial class FormTemplateRequest
    {
        /// <summary>
        /// Initializes a new instance of the FormTemplateRequest class.
        /// </summary>
        public FormTemplateRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FormTemplateRequest class.
        /// </summary>
        public FormTemplateRequest(int templateId, int? formTemplateId = default(int?), DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?))
        {
            FormTemplateId = formTemplateId;
            TemplateId = templateId;
            BeginDate = beginDate;
            EndDate = endDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "formTemplateId")]
        public int? FormTemplateId { get; set; }

        [JsonProperty(PropertyName = "templateId")]
        public int TemplateId { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
