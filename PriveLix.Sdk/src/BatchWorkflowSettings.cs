/*
 * Carries the same seven BillHeaderWorkflowChild entries as BatchWorkflowChild, plus a nullable
 * batch mode flag, all mapped to JSON through the JsonProperty names. Unlike that class, every
 * constructor argument is optional and nothing here checks the values, so any mix of nulls is
 * accepted as given.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BatchWorkflowSettings
    {
        /// <summary>
        /// Initializes a new instance of the BatchWorkflowSettings class.
        /// </summary>
        public BatchWorkflowSettings()
        {
            // All eight properties start null, which for BatchModeEnabled means no value rather
            // than false.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchWorkflowSettings class.
        /// </summary>
        public BatchWorkflowSettings(bool? batchModeEnabled = default(bool?), BillHeaderWorkflowChild dueDate = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild statementDate = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild invoiceNumber = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild controlCode = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild nextReading = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild accountPeriodName = default(BillHeaderWorkflowChild), BillHeaderWorkflowChild accountPeriodYear = default(BillHeaderWorkflowChild))
        {
            BatchModeEnabled = batchModeEnabled;
            DueDate = dueDate;
            StatementDate = statementDate;
            InvoiceNumber = invoiceNumber;
            ControlCode = controlCode;
            NextReading = nextReading;
            AccountPeriodName = accountPeriodName;
            AccountPeriodYear = accountPeriodYear;
            // Runs last, once all eight properties hold either the arguments or their null
            // defaults.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// A bool? has three states: true, false, and null when the flag was not supplied. Code
        /// reading it must handle null, for example with GetValueOrDefault().
        /// </summary>
        [JsonProperty(PropertyName = "batchModeEnabled")]
        public bool? BatchModeEnabled { get; set; }

        /// <summary>
        /// Uses the same JSON key as BatchWorkflowChild.DueDate, so the two shapes line up field
        /// for field.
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
    }
}
