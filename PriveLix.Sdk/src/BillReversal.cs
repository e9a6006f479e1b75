namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents bill object and algorithm for the process of reversing a
    /// bill.
    /// </summary>
    public partial class BillReversal
    {
        /// <summary>
        /// Initializes a new instance of the BillReversal class.
        /// </summary>
        public BillReversal()
        {
            // With no CustomInit part every property stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillReversal class.
        /// </summary>
        /// <param name="referenceBillId">Id of the reference bill.</param>
        /// <param name="referenceType">Possible values include:
        /// 'accrual'</param>
        /// <param name="description">Reversal description.</param>
        public BillReversal(int? referenceBillId = default(int?), string referenceType = default(string), string description = default(string))
        {
            ReferenceBillId = referenceBillId;
            // ReferenceType is a plain string; 'accrual' is the only listed value but any string
            // is accepted and sent.
            ReferenceType = referenceType;
            Description = description;
            // CustomInit runs after the assignments so custom defaults can replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets id of the reference bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "referenceBillId")]
        public int? ReferenceBillId { get; set; }

        /// <summary>
        /// Gets or sets possible values include: 'accrual'
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "referenceType")]
        public string ReferenceType { get; set; }

        /// <summary>
        /// Gets or sets reversal description.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "description")]
        public string Description { get; set; }

    }
}
