using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AuditSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the AuditSettingsResponse class.
        /// </summary>
        public AuditSettingsResponse()
        {
          // Json.NET uses this constructor when reading a response, so which settings are present
          // depends on the payload and not on any constructor rule.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AuditSettingsResponse class.
        /// </summary>
        public AuditSettingsResponse(DueDateTooLongAfterBillEndSettingResponse dueDateTooLongAfterBillEnd, StatementDateTooLongAfterBillEndSettingResponse statementDateTooLongAfterBillEnd, AbnormalBillUseWithOutlierAnalysisSettingResponse abnormalBillUseWithOutlierAnalysis, AbnormalBillDemandWithOutlierAnalysisSettingResponse abnormalBillDemandWithOutlierAnalysis, BillContainsLineItemDescriptionsSettingResponse billContainsLineItemDescriptions = default(BillContainsLineItemDescriptionsSettingResponse), BillContainsLineItemTypesSettingResponse billContainsLineItemTypes = default(BillContainsLineItemTypesSettingResponse), TotalBillCostDoesNotMatchLineItemTypesSettingResponse totalBillCostDoesNotMatchLineItemTypes = default(TotalBillCostDoesNotMatchLineItemTypesSettingResponse), AuditSettingResponse billingPeriodOutsideStartEndDates = default(AuditSettingResponse), AuditSettingResponse billOverlapsWithOtherAccountBill = default(AuditSettingResponse), AuditSettingResponse gapBetweenBillAndPreviousBillOnAccount = default(AuditSettingResponse), AuditSettingResponse billEndsInFuture = default(AuditSettingResponse), AuditSettingResponse accountHasMultipleBillsInBillingPeriod = default(AuditSettingResponse), AuditSettingResponse statementDateBeforeEndDate = default(AuditSettingResponse), AuditSettingResponse dueDateBeforeEndDate = default(AuditSettingResponse), BillSignificantlyShorterOrLongerThanPreviousSettingResponse billSignificantlyShorterOrLongerThanPrevious = default(BillSignificantlyShorterOrLongerThanPreviousSettingResponse), TooManyConsecutiveEstimatedBillsSettingResponse tooManyConsecutiveEstimatedBills = default(TooManyConsecutiveEstimatedBillsSettingResponse), AuditSettingResponse invoiceNumberIsRepeatedOnAccount = default(AuditSettingResponse), AuditSettingResponse likelyDuplicateBillOnAccount = default(AuditSettingResponse), AuditSettingResponse totalMeterCostIsPercentageHigherThanPastYear = default(AuditSettingResponse), AuditSettingResponse totalMeterUseIsPercentageHigherThanPastYear = default(AuditSettingResponse), AuditSettingResponse serialNumberDoesNotMatchImportFile = default(AuditSettingResponse), AuditSettingResponse rateCodeDoesNotMatchImportFile = default(AuditSettingResponse), AuditSettingResponse importFileStartDateAdjustedToPreventGaps = default(AuditSettingResponse), AuditSettingResponse accountAlertExistsOnAccountInImportFile = default(AuditSettingResponse), AbnormalBillCostWithOutlierAnalysisSettingResponse abnormalBillCostWithOutlierAnalysis = default(AbnormalBillCostWithOutlierAnalysisSettingResponse))
        {
            // Only the first four parameters are required and they come first in the signature
            // because C# forbids required parameters after optional ones; the assignment order
            // here still follows property order.
            BillContainsLineItemDescriptions = billContainsLineItemDescriptions;
            BillContainsLineItemTypes = billContainsLineItemTypes;
            TotalBillCostDoesNotMatchLineItemTypes = totalBillCostDoesNotMatchLineItemTypes;
            BillingPeriodOutsideStartEndDates = billingPeriodOutsideStartEndDates;
            BillOverlapsWithOtherAccountBill = billOverlapsWithOtherAccountBill;
            GapBetweenBillAndPreviousBillOnAccount = gapBetweenBillAndPreviousBillOnAccount;
            BillEndsInFuture = billEndsInFuture;
            AccountHasMultipleBillsInBillingPeriod = accountHasMultipleBillsInBillingPeriod;
            StatementDateBeforeEndDate = statementDateBeforeEndDate;
            DueDateBeforeEndDate = dueDateBeforeEndDate;
            BillSignificantlyShorterOrLongerThanPrevious = billSignificantlyShorterOrLongerThanPrevious;
            TooManyConsecutiveEstimatedBills = tooManyConsecutiveEstimatedBills;
            // This and the next setting, plus the abnormal use and demand settings, are the only
            // four that Validate requires, matching the four non-optional constructor parameters.
            DueDateTooLongAfterBillEnd = dueDateTooLongAfterBillEnd;
            StatementDateTooLongAfterBillEnd = statementDateTooLongAfterBillEnd;
            InvoiceNumberIsRepeatedOnAccount = invoiceNumberIsRepeatedOnAccount;
            LikelyDuplicateBillOnAccount = likelyDuplicateBillOnAccount;
            TotalMeterCostIsPercentageHigherThanPastYear = totalMeterCostIsPercentageHigherThanPastYear;
            TotalMeterUseIsPercentageHigherThanPastYear = totalMeterUseIsPercentageHigherThanPastYear;
            SerialNumberDoesNotMatchImportFile = serialNumberDoesNotMatchImportFile;
            RateCodeDoesNotMatchImportFile = rateCodeDoesNotMatchImportFile;
            ImportFileStartDateAdjustedToPreventGaps = importFileStartDateAdjustedToPreventGaps;
            AccountAlertExistsOnAccountInImportFile = accountAlertExistsOnAccountInImportFile;
            AbnormalBillCostWithOutlierAnalysis = abnormalBillCostWithOutlierAnalysis;
            AbnormalBillUseWithOutlierAnalysis = abnormalBillUseWithOutlierAnalysis;
            AbnormalBillDemandWithOutlierAnalysis = abnormalBillDemandWithOutlierAnalysis;
            // CustomInit sees the fully assigned object, including nulls left by omitted optional
            // arguments.
            CustomInit();
        }

        /// <summary>
        /// Hook for additional initialization logic.
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets bill contains line item descriptions setting
        /// </summary>
        [JsonProperty(PropertyName = "billContainsLineItemDescriptions")]
        public BillContainsLineItemDescriptionsSettingResponse BillContainsLineItemDescriptions { get; set; }

        /// <summary>
        /// Gets or sets bill contains line item types setting
        /// </summary>
        [JsonProperty(PropertyName = "billContainsLineItemTypes")]
        public BillContainsLineItemTypesSettingResponse BillContainsLineItemTypes { get; set; }

        /// <summary>
        /// Gets or sets total bill cost does not match line item types setting
        /// </summary>
        [JsonProperty(PropertyName = "totalBillCostDoesNotMatchLineItemTypes")]
        public TotalBillCostDoesNotMatchLineItemTypesSettingResponse TotalBillCostDoesNotMatchLineItemTypes { get; set; }

        /// <summary>
        /// Gets or sets billing period outside start/end dates setting
        /// </summary>
        [JsonProperty(PropertyName = "billingPeriodOutsideStartEndDates")]
        public AuditSettingResponse BillingPeriodOutsideStartEndDates { get; set; }

        /// <summary>
        /// Gets or sets bill overlaps with other account bill setting
        /// </summary>
        [JsonProperty(PropertyName = "billOverlapsWithOtherAccountBill")]
        public AuditSettingResponse BillOverlapsWithOtherAccountBill { get; set; }

        /// <summary>
        /// Gets or sets gap between bill and previous bill on account setting
        /// </summary>
        [JsonProperty(PropertyName = "gapBetweenBillAndPreviousBillOnAccount")]
        public AuditSettingResponse GapBetweenBillAndPreviousBillOnAccount { get; set; }

        /// <summary>
        /// Gets or sets bill ends in the future setting
        /// </summary>
        [JsonProperty(PropertyName = "billEndsInFuture")]
        public AuditSettingResponse BillEndsInFuture { get; set; }

        /// <summary>
        /// Gets or sets account has multiple bills in billing period setting
        /// </summary>
        [JsonProperty(PropertyName = "accountHasMultipleBillsInBillingPeriod")]
        public AuditSettingResponse AccountHasMultipleBillsInBillingPeriod { get; set; }

        /// <summary>
        /// Gets or sets statement date before end date setting
        /// </summary>
        [JsonProperty(PropertyName = "statementDateBeforeEndDate")]
        public AuditSettingResponse StatementDateBeforeEndDate { get; set; }

        /// <summary>
        /// Gets or sets due date before end date setting
        /// </summary>
        [JsonProperty(PropertyName = "dueDateBeforeEndDate")]
        public AuditSettingResponse DueDateBeforeEndDate { get; set; }

        /// <summary>
        /// Gets or sets bill significantly shorter/longer than previous setting
        /// </summary>
        [JsonProperty(PropertyName = "billSignificantlyShorterOrLongerThanPrevious")]
        public BillSignificantlyShorterOrLongerThanPreviousSettingResponse BillSignificantlyShorterOrLongerThanPrevious { get; set; }

        /// <summary>
        /// Gets or sets too many consecutive estimated bills setting
        /// </summary>
        [JsonProperty(PropertyName = "tooManyConsecutiveEstimatedBills")]
        public TooManyConsecutiveEstimatedBillsSettingResponse TooManyConsecutiveEstimatedBills { get; set; }

        /// <summary>
        /// Gets or sets due date too long after bill end setting
        /// </summary>
        [JsonProperty(PropertyName = "dueDateTooLongAfterBillEnd")]
        public DueDateTooLongAfterBillEndSettingResponse DueDateTooLongAfterBillEnd { get; set; }

        /// <summary>
        /// Gets or sets statement date too long after bill end setting
        /// </summary>
        [JsonProperty(PropertyName = "statementDateTooLongAfterBillEnd")]
        public StatementDateTooLongAfterBillEndSettingResponse StatementDateTooLongAfterBillEnd { get; set; }

        /// <summary>
        /// Gets or sets invoice number is repeated on account setting
        /// </summary>
        [JsonProperty(PropertyName = "invoiceNumberIsRepeatedOnAccount")]
        public AuditSettingResponse InvoiceNumberIsRepeatedOnAccount { get; set; }

        /// <summary>
        /// Gets or sets likely duplicate bill on account setting
        /// </summary>
        [JsonProperty(PropertyName = "likelyDuplicateBillOnAccount")]
        public AuditSettingResponse LikelyDuplicateBillOnAccount { get; set; }

        /// <summary>
        /// Gets or sets total meter cost is percentage higher than past year
        /// setting
        /// </summary>
        [JsonProperty(PropertyName = "totalMeterCostIsPercentageHigherThanPastYear")]
        public AuditSettingResponse TotalMeterCostIsPercentageHigherThanPastYear { get; set; }

        /// <summary>
        /// Gets or sets total meter use is percentage higher than past year
        /// setting
        /// </summary>
        [JsonProperty(PropertyName = "totalMeterUseIsPercentageHigherThanPastYear")]
        public AuditSettingResponse TotalMeterUseIsPercentageHigherThanPastYear { get; set; }

        /// <summary>
        /// Gets or sets serial number does not match import file setting
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberDoesNotMatchImportFile")]
        public AuditSettingResponse SerialNumberDoesNotMatchImportFile { get; set; }

        /// <summary>
        /// Gets or sets rate code does not match import file setting
        /// </summary>
        [JsonProperty(PropertyName = "rateCodeDoesNotMatchImportFile")]
        public AuditSettingResponse RateCodeDoesNotMatchImportFile { get; set; }

        /// <summary>
        /// Gets or sets import file start date adjusted to prevent gaps setting
        /// </summary>
        [JsonProperty(PropertyName = "importFileStartDateAdjustedToPreventGaps")]
        public AuditSettingResponse ImportFileStartDateAdjustedToPreventGaps { get; set; }

        /// <summary>
        /// Gets or sets account alert exists on account in import file setting
        /// </summary>
        [JsonProperty(PropertyName = "accountAlertExistsOnAccountInImportFile")]
        public AuditSettingResponse AccountAlertExistsOnAccountInImportFile { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill cost with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillCostWithOutlierAnalysis")]
        public AbnormalBillCostWithOutlierAnalysisSettingResponse AbnormalBillCostWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill use with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillUseWithOutlierAnalysis")]
        public AbnormalBillUseWithOutlierAnalysisSettingResponse AbnormalBillUseWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill demand with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillDemandWithOutlierAnalysis")]
        public AbnormalBillDemandWithOutlierAnalysisSettingResponse AbnormalBillDemandWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only four settings must be present in a response; the other twenty-one may be null,
            // so code reading a response must check them before use.
            if (DueDateTooLongAfterBillEnd == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DueDateTooLongAfterBillEnd");
            }
            // Unlike the request type, nested settings are never validated here, so a present
            // setting may still hold values its own Validate would reject.
            if (StatementDateTooLongAfterBillEnd == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "StatementDateTooLongAfterBillEnd");
            }
            if (AbnormalBillUseWithOutlierAnalysis == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AbnormalBillUseWithOutlierAnalysis");
            }
            // The first null found wins; later missing settings are not reported in the same
            // exception.
            if (AbnormalBillDemandWithOutlierAnalysis == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AbnormalBillDemandWithOutlierAnalysis");
            }
        }
    }
}
