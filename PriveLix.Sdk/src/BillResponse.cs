namespace PriveLix.Sdk.Models
{
    using System.Linq;

    /// <summary>
    /// Represents a bill.
    /// </summary>
    public partial class BillResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillResponse class.
        /// </summary>
        public BillResponse()
        {
            // CustomInit is a partial method; with no implementing part it compiles away, so this
            // constructor leaves every property null and the serializer fills them from JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillResponse class.
        /// </summary>
        /// <param name="billId">System generated bill Id.</param>
        /// <param name="batch">A child object for linking within the parent
        /// object. The id is the absolute ID of the child object, and the
        /// others are otherwise-optional fields returned for
        /// convenience.</param>
        /// <param name="account">A child object for linking within the parent
        /// object. The id is the absolute ID of the child object, and the
        /// others are otherwise-optional fields returned for
        /// convenience.</param>
        /// <param name="beginDate">The begin date of the bill.</param>
        /// <param name="endDate">The end date of the bill.</param>
        /// <param name="billingPeriod">The billing period.</param>
        /// <param name="accountPeriod">The account period.</param>
        /// <param name="totalCost">The total cost of the bill.</param>
        /// <param name="estimated">Indicator flag if the bill cost is estimated
        /// or not.</param>
        /// <param name="approved">Indicator flag if the bill has been approved
        /// or not.</param>
        /// <param name="approveDate">The approved date of the bill.</param>
        /// <param name="approvedBy">User who approved the bill.</param>
        /// <param name="exported">The export flag.</param>
        /// <param name="exportDate">The export date.</param>
        /// <param name="exportedBy">The user that has exported the bill.</param>
        /// <param name="observationMethod">The mode or method by which the
        /// reading information was obtained.</param>
        /// <param name="statementDate">The statement date.</param>
        /// <param name="dueDate">The due date.</param>
        /// <param name="nextReading">The next reading date.</param>
        /// <param name="controlCode">The control code (also known as
        /// StatementNumber)</param>
        /// <param name="invoiceNumber">The invoice number.</param>
        /// <param name="invoicePages">The number of invoice pages.</param>
        /// <param name="checkNumber">The check number.</param>
        /// <param name="checkDate">Check date.</param>
        /// <param name="payStatus">Pay status.</param>
        /// <param name="clearedDate">Date on which the bill got cleared.</param>
        /// <param name="createdBy">The user who created the bill.</param>
        /// <param name="createdDate">The created date.</param>
        /// <param name="modifiedBy">User who modified the bill.</param>
        /// <param name="modifiedDate">The modified date.</param>
        /// <param name="voidProperty">Indicator flag if the bill is void or
        /// not.</param>
        /// <param name="dirty">Indicator flag to mark the bill as dirty or
        /// not.</param>
        /// <param name="importVerified">Indicator flag if the bill is import
        /// verified or not.</param>
        /// <param name="accrual">Indicator flag if the bill is an accrual or
        /// not.</param>
        /// <param name="accrualReversed">Indicator flag if the bill was
        /// reversed from an accrual.</param>
        /// <param name="accrualReversedDate">Date on which the bill was
        /// reversed.</param>
        /// <param name="exportHold">The export block flag.</param>
        /// <param name="glExported">The GL exported flag.</param>
        /// <param name="glExportedBy">User who has been exported the bill in
        /// GL.</param>
        /// <param name="glExportDate">Date on which the bill has been exported
        /// in GL.</param>
        /// <param name="fromVendor">Indicator flag if the bill has been
        /// processed from any vendor or not.</param>
        /// <param name="hasBeenSplit">Indicator flag if the bill has been split
        /// of not.</param>
        /// <param name="wasSplitDate">Date on which the bill was split.</param>
        /// <param name="transRefNum">Transaction reference number.</param>
        /// <param name="paymentType">Payment type. paycheck - A list of valid
        /// payment type can be retrieved from the Payment Types endpoint
        /// (GET/meta/enumerations/paymenttypes).</param>
        /// <param name="actualAmountPaid">The amount paid.</param>
        /// <param name="assignedTo">User to whom the bill is assigned
        /// to.</param>
        /// <param name="assignedDate">Bill assigned date.</param>
        /// <param name="paySource">Payment source.</param>
        /// <param name="payTo">Check is payable to.</param>
        /// <param name="previousBalance">Amount of previous balance.</param>
        /// <param name="balanceForward">Amount of balance forward.</param>
        /// <param name="currentCharges">Amount of current charges.</param>
        /// <param name="billNote">Bill note. This will be incorporated into
        /// numberOfNotes field in GET Bill endpoint (GET/bill).</param>
        /// <param name="reversalDetails">Bill object and algorithm for the
        /// process of reversing a bill.</param>
        /// <param name="excludedFromAccruals">Indicator flag if the bill has
        /// been excluded from accruals or not.</param>
        /// <param name="analyzing">Indicator flag if the bill is being analyzed
        /// or not.</param>
        public BillResponse(int? billId = default(int?), BatchChild batch = default(BatchChild), AccountChild account = default(AccountChild), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? billingPeriod = default(int?), int? accountPeriod = default(int?), double? totalCost = default(double?), bool? estimated = default(bool?), bool? approved = default(bool?), System.DateTime? approveDate = default(System.DateTime?), UserChild approvedBy = default(UserChild), bool? exported = default(bool?), System.DateTime? exportDate = default(System.DateTime?), UserChild exportedBy = default(UserChild), ObservationMethodChild observationMethod = default(ObservationMethodChild), System.DateTime? statementDate = default(System.DateTime?), System.DateTime? dueDate = default(System.DateTime?), System.DateTime? nextReading = default(System.DateTime?), string controlCode = default(string), string invoiceNumber = default(string), int? invoicePages = default(int?), string checkNumber = default(string), System.DateTime? checkDate = default(System.DateTime?), string payStatus = default(string), System.DateTime? clearedDate = default(System.DateTime?), UserChild createdBy = default(UserChild), System.DateTime? createdDate = default(System.DateTime?), UserChild modifiedBy = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), bool? voidProperty = default(bool?), bool? dirty = default(bool?), bool? importVerified = default(bool?), bool? accrual = default(bool?), bool? accrualReversed = default(bool?), System.DateTime? accrualReversedDate = default(System.DateTime?), bool? exportHold = default(bool?), bool? glExported = default(bool?), UserChild glExportedBy = default(UserChild), System.DateTime? glExportDate = default(System.DateTime?), bool? fromVendor = default(bool?), bool? hasBeenSplit = default(bool?), System.DateTime? wasSplitDate = default(System.DateTime?), string transRefNum = default(string), string paymentType = default(string), double? actualAmountPaid = default(double?), UserChild assignedTo = default(UserChild), System.DateTime? assignedDate = default(System.DateTime?), string paySource = default(string), string payTo = default(string), double? previousBalance = default(double?), double? balanceForward = default(double?), double? currentCharges = default(double?), string billNote = default(string), BillReversal reversalDetails = default(BillReversal), bool? excludedFromAccruals = default(bool?), bool? analyzing = default(bool?))
        {
            // Each argument is stored as given, so any property left at its default stays null;
            // none of these values is checked or required by this class, as it has no Validate
            // method.
            BillId = billId;
            // Batch and the other child objects are held by reference, so a later change to the
            // passed object is seen through this bill too.
            Batch = batch;
            Account = account;
            BeginDate = beginDate;
            EndDate = endDate;
            BillingPeriod = billingPeriod;
            AccountPeriod = accountPeriod;
            // TotalCost and the other amounts are double, so cents are binary approximations;
            // summing 0.1 and 0.2 gives 0.30000000000000004, not 0.3.
            TotalCost = totalCost;
            Estimated = estimated;
            Approved = approved;
            ApproveDate = approveDate;
            ApprovedBy = approvedBy;
            Exported = exported;
            ExportDate = exportDate;
            ExportedBy = exportedBy;
            ObservationMethod = observationMethod;
            StatementDate = statementDate;
            DueDate = dueDate;
            NextReading = nextReading;
            // ControlCode is kept as a string, so leading zeros and letters survive as sent.
            ControlCode = controlCode;
            InvoiceNumber = invoiceNumber;
            InvoicePages = invoicePages;
            CheckNumber = checkNumber;
            CheckDate = checkDate;
            PayStatus = payStatus;
            ClearedDate = clearedDate;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            // VoidProperty maps to the JSON name "void", a C# keyword; renaming the JSON attribute
            // would break the wire format even though the C# name differs.
            VoidProperty = voidProperty;
            Dirty = dirty;
            ImportVerified = importVerified;
            Accrual = accrual;
            AccrualReversed = accrualReversed;
            AccrualReversedDate = accrualReversedDate;
            ExportHold = exportHold;
            GlExported = glExported;
            GlExportedBy = glExportedBy;
            GlExportDate = glExportDate;
            FromVendor = fromVendor;
            HasBeenSplit = hasBeenSplit;
            WasSplitDate = wasSplitDate;
            TransRefNum = transRefNum;
            // PaymentType is a free string here; nothing in this class limits it to the values
            // listed by the payment types endpoint.
            PaymentType = paymentType;
            ActualAmountPaid = actualAmountPaid;
            AssignedTo = assignedTo;
            AssignedDate = assignedDate;
            PaySource = paySource;
            PayTo = payTo;
            PreviousBalance = previousBalance;
            BalanceForward = balanceForward;
            CurrentCharges = currentCharges;
            BillNote = billNote;
            // ReversalDetails is a nested object and is null unless the bill came from a reversal
            // or the caller sets it.
            ReversalDetails = reversalDetails;
            ExcludedFromAccruals = excludedFromAccruals;
            Analyzing = analyzing;
            // CustomInit runs last so that any custom defaults it sets would override the
            // arguments above, not the other way round.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets System generated bill Id.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "billId")]
        public int? BillId { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "batch")]
        public BatchChild Batch { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "account")]
        public AccountChild Account { get; set; }

        /// <summary>
        /// Gets the begin date of the bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// Gets the end date of the bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets the billing period.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        /// <summary>
        /// Gets the account period.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "accountPeriod")]
        public int? AccountPeriod { get; set; }

        /// <summary>
        /// Gets the total cost of the bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill cost is estimated or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill has been approved or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "approved")]
        public bool? Approved { get; set; }

        /// <summary>
        /// Gets the approved date of the bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "approveDate")]
        public System.DateTime? ApproveDate { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "approvedBy")]
        public UserChild ApprovedBy { get; set; }

        /// <summary>
        /// Gets the export flag.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "exported")]
        public bool? Exported { get; set; }

        /// <summary>
        /// Gets the export date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "exportDate")]
        public System.DateTime? ExportDate { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "exportedBy")]
        public UserChild ExportedBy { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "observationMethod")]
        public ObservationMethodChild ObservationMethod { get; set; }

        /// <summary>
        /// Gets the statement date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "statementDate")]
        public System.DateTime? StatementDate { get; set; }

        /// <summary>
        /// Gets the due date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "dueDate")]
        public System.DateTime? DueDate { get; set; }

        /// <summary>
        /// Gets the next reading date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "nextReading")]
        public System.DateTime? NextReading { get; set; }

        /// <summary>
        /// Gets the control code (also known as StatementNumber)
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "controlCode")]
        public string ControlCode { get; set; }

        /// <summary>
        /// Gets the invoice number.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets the number of invoice pages.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "invoicePages")]
        public int? InvoicePages { get; set; }

        /// <summary>
        /// Gets the check number.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "checkNumber")]
        public string CheckNumber { get; set; }

        /// <summary>
        /// Gets check date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "checkDate")]
        public System.DateTime? CheckDate { get; set; }

        /// <summary>
        /// Gets pay status.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "payStatus")]
        public string PayStatus { get; set; }

        /// <summary>
        /// Gets date on which the bill got cleared.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "clearedDate")]
        public System.DateTime? ClearedDate { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// Gets the created date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// Gets the modified date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "modifiedDate")]
        public System.DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill is void or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "void")]
        public bool? VoidProperty { get; set; }

        /// <summary>
        /// Gets indicator flag to mark the bill as dirty or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "dirty")]
        public bool? Dirty { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill is import verified or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "importVerified")]
        public bool? ImportVerified { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill is an accrual or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "accrual")]
        public bool? Accrual { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill was reversed from an accrual.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "accrualReversed")]
        public bool? AccrualReversed { get; set; }

        /// <summary>
        /// Gets date on which the bill was reversed.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "accrualReversedDate")]
        public System.DateTime? AccrualReversedDate { get; set; }

        /// <summary>
        /// Gets the export block flag.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "exportHold")]
        public bool? ExportHold { get; set; }

        /// <summary>
        /// Gets the GL exported flag.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "glExported")]
        public bool? GlExported { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "glExportedBy")]
        public UserChild GlExportedBy { get; set; }

        /// <summary>
        /// Gets date on which the bill has been exported in GL.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "glExportDate")]
        public System.DateTime? GlExportDate { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill has been processed from any vendor
        /// or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "fromVendor")]
        public bool? FromVendor { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill has been split of not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "hasBeenSplit")]
        public bool? HasBeenSplit { get; set; }

        /// <summary>
        /// Gets date on which the bill was split.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "wasSplitDate")]
        public System.DateTime? WasSplitDate { get; set; }

        /// <summary>
        /// Gets transaction reference number.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "transRefNum")]
        public string TransRefNum { get; set; }

        /// <summary>
        /// Gets payment type. paycheck - A list of valid payment type can be
        /// retrieved from the  Payment Types endpoint
        /// (GET/meta/enumerations/paymenttypes).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "paymentType")]
        public string PaymentType { get; set; }

        /// <summary>
        /// Gets the amount paid.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "actualAmountPaid")]
        public double? ActualAmountPaid { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "assignedTo")]
        public UserChild AssignedTo { get; set; }

        /// <summary>
        /// Gets bill assigned date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "assignedDate")]
        public System.DateTime? AssignedDate { get; set; }

        /// <summary>
        /// Gets payment source.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "paySource")]
        public string PaySource { get; set; }

        /// <summary>
        /// Gets check is payable to.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "payTo")]
        public string PayTo { get; set; }

        /// <summary>
        /// Gets amount of previous balance.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "previousBalance")]
        public double? PreviousBalance { get; set; }

        /// <summary>
        /// Gets amount of balance forward.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "balanceForward")]
        public double? BalanceForward { get; set; }

        /// <summary>
        /// Gets amount of current charges.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "currentCharges")]
        public double? CurrentCharges { get; set; }

        /// <summary>
        /// Gets bill note. This will be incorporated into numberOfNotes field
        /// in GET Bill endpoint (GET/bill).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "billNote")]
        public string BillNote { get; set; }

        /// <summary>
        /// Gets or sets bill object and algorithm for the process of
        /// reversing a bill.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "reversalDetails")]
        public BillReversal ReversalDetails { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill has been excluded from accruals or
        /// not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "excludedFromAccruals")]
        public bool? ExcludedFromAccruals { get; set; }

        /// <summary>
        /// Gets indicator flag if the bill is being analyzed or not.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "analyzing")]
        public bool? Analyzing { get; set; }

    }
}
