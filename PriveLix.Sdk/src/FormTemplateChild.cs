namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A template assigned to an account meter.
    /// </summary>
    public partial class FormTemplateChild
    {
        /// <summary>
        /// Initializes a new instance of the FormTemplateChild class.
        /// </summary>
        public FormTemplateChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FormTemplateChild class.
        /// </summary>
        public FormTemplateChild(int? formTemplateId = default(int?), TemplateChild template = default(TemplateChild), DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?))
        {
            FormTemplateId = formTemplateId;
            Template = template;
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

        [JsonProperty(PropertyName = "template")]
        public TemplateChild Template { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }
    }
}
