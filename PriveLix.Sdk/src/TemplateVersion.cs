namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TemplateVersion
    {
        /// <summary>
        /// Initializes a new instance of the TemplateVersion class.
        /// </summary>
        public TemplateVersion()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TemplateVersion class.
        /// </summary>
        public TemplateVersion(int? templateId = default(int?), int? versionId = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), IList<TemplateLine> templateLines = default(IList<TemplateLine>))
        {
            TemplateId = templateId;
            VersionId = versionId;
            BeginDate = beginDate;
            EndDate = endDate;
            TemplateLines = templateLines;
            // CustomInit comes last so it sees the assigned dates and lines.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "templateId")]
        public int? TemplateId { get; set; }

        [JsonProperty(PropertyName = "versionId")]
        public int? VersionId { get; set; }

        /// <summary>
        /// BeginDate and EndDate are both nullable, and nothing here checks their order.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// The lines are not validated from this type, even though TemplateLine has its own
        /// Validate.
        /// </summary>
        [JsonProperty(PropertyName = "templateLines")]
        public IList<TemplateLine> TemplateLines { get; set; }
    }
}
