namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// This is the expected successful response message when viewing a bill.
    /// </summary>
    public class BillViewResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillViewResponse class.
        /// </summary>
        public BillViewResponse() { }

        /// <summary>
        /// Initializes a new instance of the BillViewResponse class.
        /// </summary>
        public BillViewResponse(int? billId = default(int?), bool? voidProperty = default(bool?), bool? fromVendor = default(bool?), string creationMethod = default(string), bool? accrual = default(bool?), bool? accrualReversed = default(bool?), BatchChild batch = default(BatchChild), System.DateTime? batchEndDate = default(System.DateTime?), bool? hideBatchCode = default(bool?), UserChild createdBy = default(UserChild), System.DateTime? createdDate = default(System.DateTime?), UserChild modifiedBy = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), bool? approved = default(bool?), System.DateTime? approveDate = default(System.DateTime?), UserChild approvedBy = default(UserChild), bool? hasBeenSplit = default(bool?), System.DateTime? wasSplitDate = default(System.DateTime?), bool? exportHold = default(bool?), bool? apExported = default(bool?), System.DateTime? apExportDate = default(System.DateTime?), UserChild apExportedBy = default(UserChild), bool? glExported = default(bool?), UserChild glExportedBy = default(UserChild), System.DateTime? glExportDate = default(System.DateTime?), string checkNumber = default(string), System.DateTime? checkDate = default(System.DateTime?), string payStatus = default(string), System.DateTime? clearedDate = default(System.DateTime?), BillViewAccountChild account = default(BillViewAccountChild), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? billingPeriod = default(int?), int? days = default(int?), int? accountPeriod = default(int?), string accountPeriodName = default(string), bool? hideAccountPeriod = default(bool?), bool? hideAccountYear = default(bool?), double? totalCost = default(double?), double? balance = default(double?), bool? estimated = default(bool?), bool? hideEstimated = default(bool?), System.DateTime? statementDate = default(System.DateTime?), bool? hideStatementDate = default(bool?), System.DateTime? dueDate = default(System.DateTime?), bool? hideDueDate = default(bool?), string invoiceNumber = default(string), bool? hideInvoiceNumber = default(bool?), string controlCode = default(string), bool? hideControlCode = default(bool?), string billImageUrl = default(string), string billNote = default(string), System.DateTime? nextReading = default(System.DateTime?), bool? hideNextReading = default(bool?), int? priorBillId = default(int?), int? nextBillId = default(int?), IList<BillHistoryResponse> billHistory = default(IList<BillHistoryResponse>), IList<BillViewMeterChild> meters = default(IList<BillViewMeterChild>), IList<BodylineChild> bodyLines = default(IList<BodylineChild>), IList<BillAccountMeterChild> billAccountMeters = default(IList<BillAccountMeterChild>), IList<BillCalendarizedHistory> calendarizedHistory = default(IList<BillCalendarizedHistory>), BillReversal reversalDetails = default(BillReversal), bool? excludedFromAccruals = default(bool?), bool? analyzing = default(bool?))
        {
            BillId = billId;
            VoidProperty = voidProperty;
            FromVendor = fromVendor;
            CreationMethod = creationMethod;
            Accrual = accrual;
            AccrualReversed = accrualReversed;
            Batch = batch;
            BatchEndDate = batchEndDate;
            HideBatchCode = hideBatchCode;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            Approved = approved;
            ApproveDate = approveDate;
            ApprovedBy = approvedBy;
            HasBeenSplit = hasBeenSplit;
            WasSplitDate = wasSplitDate;
            ExportHold = exportHold;
            ApExported = apExported;
            ApExportDate = apExportDate;
            ApExportedBy = apExportedBy;
            GlExported = glExported;
            GlExportedBy = glExportedBy;
            GlExportDate = glExportDate;
            CheckNumber = checkNumber;
            CheckDate = checkDate;
            PayStatus = payStatus;
            ClearedDate = clearedDate;
            Account = account;
            BeginDate = beginDate;
            EndDate = endDate;
            BillingPeriod = billingPeriod;
            Days = days;
            AccountPeriod = accountPeriod;
            AccountPeriodName = accountPeriodName;
            HideAccountPeriod = hideAccountPeriod;
            HideAccountYear = hideAccountYear;
            TotalCost = totalCost;
            Balance = balance;
            Estimated = estimated;
            HideEstimated = hideEstimated;
            StatementDate = statementDate;
            HideStatementDate = hideStatementDate;
            DueDate = dueDate;
            HideDueDate = hideDueDate;
            InvoiceNumber = invoiceNumber;
            HideInvoiceNumber = hideInvoiceNumber;
            ControlCode = controlCode;
            HideControlCode = hideControlCode;
            BillImageUrl = billImageUrl;
            BillNote = billNote;
            NextReading = nextReading;
            HideNextReading = hideNextReading;
            PriorBillId = priorBillId;
            NextBillId = nextBillId;
            BillHistory = billHistory;
            Meters = meters;
            BodyLines = bodyLines;
            BillAccountMeters = billAccountMeters;
            CalendarizedHistory = calendarizedHistory;
            ReversalDetails = reversalDetails;
            ExcludedFromAccruals = excludedFromAccruals;
            Analyzing = analyzing;
        }

        /// <summary>
        /// The ID of the bill.
        /// </summary>
        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        /// <summary>
        /// Is the bill considered void.
        /// </summary>
        [JsonProperty(PropertyName = "void")]
        public bool? VoidProperty { get; set; }

        /// <summary>
        /// True if the bill has been matched to an invoice from its vendor.
        /// </summary>
        [JsonProperty(PropertyName = "fromVendor")]
        public bool? FromVendor { get; set; }

        /// <summary>
        /// How was this bill pulled into the system?
        /// </summary>
        [JsonProperty(PropertyName = "creationMethod")]
        public string CreationMethod { get; set; }

        /// <summary>
        /// Was this bill considered an accrual bill by the system or by the user?
        /// </summary>
        [JsonProperty(PropertyName = "accrual")]
        public bool? Accrual { get; set; }

        /// <summary>
        /// Has the system accrual for this bill been reversed by either the system or by the user?
        /// </summary>
        [JsonProperty(PropertyName = "accrualReversed")]
        public bool? AccrualReversed { get; set; }

        [JsonProperty(PropertyName = "batch")]
        public BatchChild Batch { get; set; }

        [JsonProperty(PropertyName = "batchEndDate")]
        public DateTime? BatchEndDate { get; set; }

        /// <summary>
        /// Should the Batch Code that this bill is associated with be hidden from the user
        /// </summary>
        [JsonProperty(PropertyName = "hideBatchCode")]
        public bool? HideBatchCode { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// The date and time the bill figure was created.
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// The date and time the bill was last modified. If the bill was never
        ///             manually modified this will be the same as CreatedDate.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Has the bill been approved?
        /// </summary>
        [JsonProperty(PropertyName = "approved")]
        public bool? Approved { get; set; }

        /// <summary>
        /// The date the bill was approved.
        /// </summary>
        [JsonProperty(PropertyName = "approveDate")]
        public DateTime? ApproveDate { get; set; }

        [JsonProperty(PropertyName = "approvedBy")]
        public UserChild ApprovedBy { get; set; }

        /// <summary>
        /// Has this bill been split?
        /// </summary>
        [JsonProperty(PropertyName = "hasBeenSplit")]
        public bool? HasBeenSplit { get; set; }

        /// <summary>
        /// If the bill has been split, the user will have a datetime they first
        ///             split the bill.
        /// </summary>
        [JsonProperty(PropertyName = "wasSplitDate")]
        public DateTime? WasSplitDate { get; set; }

        /// <summary>
        /// Hold the invoice for future export
        /// </summary>
        [JsonProperty(PropertyName = "exportHold")]
        public bool? ExportHold { get; set; }

        /// <summary>
        /// Has this bill been exported to Accounts Payable?
        /// </summary>
        [JsonProperty(PropertyName = "apExported")]
        public bool? ApExported { get; set; }

        /// <summary>
        /// When the bill was exported to Accounts Payable.
        /// </summary>
        [JsonProperty(PropertyName = "apExportDate")]
        public DateTime? ApExportDate { get; set; }

        [JsonProperty(PropertyName = "apExportedBy")]
        public UserChild ApExportedBy { get; set; }

        /// <summary>
        /// Has the bill been exported to General Ledger
        /// </summary>
        [JsonProperty(PropertyName = "glExported")]
        public bool? GlExported { get; set; }

        [JsonProperty(PropertyName = "glExportedBy")]
        public UserChild GlExportedBy { get; set; }

        /// <summary>
        /// When the bill was exported to General Ledger
        /// </summary>
        [JsonProperty(PropertyName = "glExportDate")]
        public DateTime? GlExportDate { get; set; }

        /// <summary>
        /// What is the bill's check number?
        /// </summary>
        [JsonProperty(PropertyName = "checkNumber")]
        public string CheckNumber { get; set; }

        /// <summary>
        /// When was the bill's check number set
        /// </summary>
        [JsonProperty(PropertyName = "checkDate")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// Paid Status
        /// </summary>
        [JsonProperty(PropertyName = "payStatus")]
        public string PayStatus { get; set; }

        /// <summary>
        /// Date the bill was marked as having cleared.
        /// </summary>
        [JsonProperty(PropertyName = "clearedDate")]
        public DateTime? ClearedDate { get; set; }

        [JsonProperty(PropertyName = "account")]
        public BillViewAccountChild Account { get; set; }

        /// <summary>
        /// The account's billing start date for this bill.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// The account's billing end date for this bill.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// The user given number of units between beginDate and endDate.
        /// </summary>
        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        /// <summary>
        /// User determines how to use this field.
        /// </summary>
        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// The id for the account period. Corresponds to AccountPeriodName.
        ///             The period in which the bill dates lie.
        /// </summary>
        [JsonProperty(PropertyName = "accountPeriod")]
        public int? AccountPeriod { get; set; }

        /// <summary>
        /// The name of the account period in which the bill dates lie.
        /// </summary>
        [JsonProperty(PropertyName = "accountPeriodName")]
        public string AccountPeriodName { get; set; }

        /// <summary>
        /// Should the AccountPeriod be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideAccountPeriod")]
        public bool? HideAccountPeriod { get; set; }

        /// <summary>
        /// Should the AccountPeriodYear be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideAccountYear")]
        public bool? HideAccountYear { get; set; }

        /// <summary>
        /// The amount of the bill.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        /// <summary>
        /// The amount due on the bill.
        /// </summary>
        [JsonProperty(PropertyName = "balance")]
        public double? Balance { get; set; }

        /// <summary>
        /// Are the bill figures estimated?
        /// </summary>
        [JsonProperty(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        /// <summary>
        /// Should the Estimated flag be hidden from the user.
        /// </summary>
        [JsonProperty(PropertyName = "hideEstimated")]
        public bool? HideEstimated { get; set; }

        /// <summary>
        /// The date that the statement was produced.
        /// </summary>
        [JsonProperty(PropertyName = "statementDate")]
        public DateTime? StatementDate { get; set; }

        /// <summary>
        /// Should the StatementDate be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideStatementDate")]
        public bool? HideStatementDate { get; set; }

        /// <summary>
        /// The due date for this statement
        /// </summary>
        [JsonProperty(PropertyName = "dueDate")]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Should the DueDate be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideDueDate")]
        public bool? HideDueDate { get; set; }

        /// <summary>
        /// The invoice number or label for this bill.
        /// </summary>
        [JsonProperty(PropertyName = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Should the invoice number be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideInvoiceNumber")]
        public bool? HideInvoiceNumber { get; set; }

        /// <summary>
        /// The control code or Leak/Haul number for this bill.
        /// </summary>
        [JsonProperty(PropertyName = "controlCode")]
        public string ControlCode { get; set; }

        /// <summary>
        /// Should the ControlCode be hidden in the API
        /// </summary>
        [JsonProperty(PropertyName = "hideControlCode")]
        public bool? HideControlCode { get; set; }

        /// <summary>
        /// The web location for the image of the vendor's bill that is associated
        ///             with this bill.
        /// </summary>
        [JsonProperty(PropertyName = "billImageUrl")]
        public string BillImageUrl { get; set; }

        /// <summary>
        /// The note for the bill.
        /// </summary>
        [JsonProperty(PropertyName = "billNote")]
        public string BillNote { get; set; }

        /// <summary>
        /// The next reading date for this account.
        /// </summary>
        [JsonProperty(PropertyName = "nextReading")]
        public DateTime? NextReading { get; set; }

        /// <summary>
        /// Should the NextReading be hidden from the API
        /// </summary>
        [JsonProperty(PropertyName = "hideNextReading")]
        public bool? HideNextReading { get; set; }

        /// <summary>
        /// BillId of prior bill.
        /// </summary>
        [JsonProperty(PropertyName = "priorBillId")]
        public int? PriorBillId { get; set; }

        /// <summary>
        /// BillId of next bill.
        /// </summary>
        [JsonProperty(PropertyName = "nextBillId")]
        public int? NextBillId { get; set; }

        [JsonProperty(PropertyName = "billHistory")]
        public IList<BillHistoryResponse> BillHistory { get; set; }

        [JsonProperty(PropertyName = "meters")]
        public IList<BillViewMeterChild> Meters { get; set; }

        [JsonProperty(PropertyName = "bodyLines")]
        public IList<BodylineChild> BodyLines { get; set; }

        [JsonProperty(PropertyName = "billAccountMeters")]
        public IList<BillAccountMeterChild> BillAccountMeters { get; set; }

        [JsonProperty(PropertyName = "calendarizedHistory")]
        public IList<BillCalendarizedHistory> CalendarizedHistory { get; set; }

        [JsonProperty(PropertyName = "reversalDetails")]
        public BillReversal ReversalDetails { get; set; }

        /// <summary>
        /// Is the bill excluded from Accruals
        /// </summary>
        [JsonProperty(PropertyName = "excludedFromAccruals")]
        public bool? ExcludedFromAccruals { get; set; }

        /// <summary>
        /// Is the API actively analyzing it?
        /// </summary>
        [JsonProperty(PropertyName = "analyzing")]
        public bool? Analyzing { get; set; }

    }
}
