namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MeterTemplateResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterTemplateResponse class.
        /// </summary>
        public MeterTemplateResponse()
        {
            // This class has no Validate method, and the two dates are not compared, so a
            // BeginDate after EndDate is accepted.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterTemplateResponse class.
        /// </summary>
        /// <param name="formTemplateId">The unique identifier for the
        /// template. This can be used to easily look up a template when using
        /// the DELETE method, POST method or when doing a GET with the
        /// callback method.</param>
        /// <param name="displayOrder">The order in which templates should be
        /// presented when selected.</param>
        /// <param name="beginDate">This identifies the beginning date for the
        /// template.</param>
        /// <param name="endDate">This identifies the ending date for the
        /// template.</param>
        /// <param name="template">Provides information about the
        /// template</param>
        /// <param name="account">Provides information about the
        /// account</param>
        public MeterTemplateResponse(int? formTemplateId = default(int?), int? displayOrder = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), TemplateChild template = default(TemplateChild), MeterAccountChild account = default(MeterAccountChild))
        {
            // DisplayOrder is a nullable int and is not checked for uniqueness. Two templates can
            // share a value, and their relative order is then not set by this class.
            FormTemplateId = formTemplateId;
            DisplayOrder = displayOrder;
            // Either date may be null. A null EndDate is not read here as meaning open-ended, so
            // callers decide that themselves.
            BeginDate = beginDate;
            EndDate = endDate;
            Template = template;
            Account = account;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The unique identifier for the template. This can be used to easily
        /// look up a template when using the DELETE method, POST method or
        /// when doing a GET with the callback method.
        /// </summary>
        [JsonProperty(PropertyName = "formTemplateId")]
        public int? FormTemplateId { get; set; }

        /// <summary>
        /// The order in which templates should be presented when selected.
        /// </summary>
        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        /// <summary>
        /// This identifies the beginning date for the template.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// This identifies the ending date for the template.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Provides information about the template
        /// </summary>
        [JsonProperty(PropertyName = "template")]
        public TemplateChild Template { get; set; }

        /// <summary>
        /// Provides information about the account
        /// </summary>
        [JsonProperty(PropertyName = "account")]
        public MeterAccountChild Account { get; set; }
    }
}
