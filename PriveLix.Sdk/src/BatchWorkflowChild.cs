/*
 * Holds seven BillHeaderWorkflowChild entries that Newtonsoft.Json reads and writes under the
 * camelCase names in the JsonProperty attributes. The parameterless constructor, which
 * deserialization uses, leaves every entry null. The seven-argument constructor fills all of them
 * before the CustomInit hook runs. Validate then requires all seven to be present, so an object
 * built empty must have each property set before that call succeeds.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BatchWorkflowChild
    {
        /// <summary>
        /// Initializes a new instance of the BatchWorkflowChild class.
        /// </summary>
        public BatchWorkflowChild()
        {
            // Leaves all seven properties null, and Validate rejects the object until each one is
            // assigned.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchWorkflowChild class.
        /// </summary>
        public BatchWorkflowChild(BillHeaderWorkflowChild dueDate, BillHeaderWorkflowChild statementDate, BillHeaderWorkflowChild invoiceNumber, BillHeaderWorkflowChild controlCode, BillHeaderWorkflowChild nextReading, BillHeaderWorkflowChild accountPeriodName, BillHeaderWorkflowChild accountPeriodYear)
        {
            DueDate = dueDate;
            StatementDate = statementDate;
            InvoiceNumber = invoiceNumber;
            ControlCode = controlCode;
            NextReading = nextReading;
            AccountPeriodName = accountPeriodName;
            AccountPeriodYear = accountPeriodYear;
            // Runs after every assignment, so a CustomInit body can read or replace the values the
            // constructor stored.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The attribute fixes the JSON key, so renaming the C# property does not change the wire
        /// format.
        /// </summary>
        [JsonProperty(PropertyName = "dueDate")]
        public BillHeaderWorkflowChild DueDate { get; set; }

        [JsonProperty(PropertyName = "statementDate")]
        public BillHeaderWorkflowChild StatementDate { get; set; }

        [JsonProperty(PropertyName = "invoiceNumber")]
        public BillHeaderWorkflowChild InvoiceNumber { get; set; }

        [JsonProperty(PropertyName = "controlCode")]
        public BillHeaderWorkflowChild ControlCode { get; set; }

        [JsonProperty(PropertyName = "nextReading")]
        public BillHeaderWorkflowChild NextReading { get; set; }

        [JsonProperty(PropertyName = "accountPeriodName")]
        public BillHeaderWorkflowChild AccountPeriodName { get; set; }

        [JsonProperty(PropertyName = "accountPeriodYear")]
        public BillHeaderWorkflowChild AccountPeriodYear { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in declaration order and stop at the first null, so the exception names
            // only one property. For example, with DueDate set but StatementDate and InvoiceNumber
            // null, it names StatementDate. The child objects themselves are not validated here.
            if (DueDate == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DueDate");
            }
            if (StatementDate == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "StatementDate");
            }
            if (InvoiceNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "InvoiceNumber");
            }
            if (ControlCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ControlCode");
            }
            if (NextReading == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "NextReading");
            }
            if (AccountPeriodName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountPeriodName");
            }
            if (AccountPeriodYear == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountPeriodYear");
            }
        }
    }
}
