using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AuditSettingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the AuditSettingsRequest class.
        /// </summary>
        public AuditSettingsRequest()
        {
          // The parameterless constructor leaves every setting null, so an instance built this way
          // fails Validate until all twenty-five settings are assigned; it exists so Json.NET can
          // create the object before filling properties.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AuditSettingsRequest class.
        /// </summary>
        public AuditSettingsRequest(BillContainsLineItemDescriptionsSettingRequest billContainsLineItemDescriptions, BillContainsLineItemTypesSettingRequest billContainsLineItemTypes, TotalBillCostDoesNotMatchLineItemTypesSettingRequest totalBillCostDoesNotMatchLineItemTypes, AuditSettingRequest billingPeriodOutsideStartEndDates, AuditSettingRequest billOverlapsWithOtherAccountBill, AuditSettingRequest gapBetweenBillAndPreviousBillOnAccount, AuditSettingRequest billEndsInFuture, AuditSettingRequest accountHasMultipleBillsInBillingPeriod, AuditSettingRequest statementDateBeforeEndDate, AuditSettingRequest dueDateBeforeEndDate, BillSignificantlyShorterOrLongerThanPreviousSettingRequest billSignificantlyShorterOrLongerThanPrevious, TooManyConsecutiveEstimatedBillsSettingRequest tooManyConsecutiveEstimatedBills, DueDateTooLongAfterBillEndSettingRequest dueDateTooLongAfterBillEnd, StatementDateTooLongAfterBillEndSettingRequest statementDateTooLongAfterBillEnd, AuditSettingRequest invoiceNumberIsRepeatedOnAccount, AuditSettingRequest likelyDuplicateBillOnAccount, AuditSettingRequest totalMeterCostIsPercentageHigherThanPastYear, AuditSettingRequest totalMeterUseIsPercentageHigherThanPastYear, AuditSettingRequest serialNumberDoesNotMatchImportFile, AuditSettingRequest rateCodeDoesNotMatchImportFile, AuditSettingRequest importFileStartDateAdjustedToPreventGaps, AuditSettingRequest accountAlertExistsOnAccountInImportFile, AbnormalBillCostWithOutlierAnalysisSettingRequest abnormalBillCostWithOutlierAnalysis, AbnormalBillUseWithOutlierAnalysisSettingRequest abnormalBillUseWithOutlierAnalysis, AbnormalBillDemandWithOutlierAnalysisSettingRequest abnormalBillDemandWithOutlierAnalysis)
        {
            // Every setting is a required constructor argument here, matching Validate, which
            // rejects a null in any of them; passing null compiles but only fails later when
            // Validate runs.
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
            // CustomInit runs after all assignments so a partial implementation sees the final
            // values; with no implementation the call is removed by the compiler.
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
        public BillContainsLineItemDescriptionsSettingRequest BillContainsLineItemDescriptions { get; set; }

        /// <summary>
        /// Gets or sets bill contains line item types setting
        /// </summary>
        [JsonProperty(PropertyName = "billContainsLineItemTypes")]
        public BillContainsLineItemTypesSettingRequest BillContainsLineItemTypes { get; set; }

        /// <summary>
        /// Gets or sets total bill cost does not match line item types setting
        /// </summary>
        [JsonProperty(PropertyName = "totalBillCostDoesNotMatchLineItemTypes")]
        public TotalBillCostDoesNotMatchLineItemTypesSettingRequest TotalBillCostDoesNotMatchLineItemTypes { get; set; }

        /// <summary>
        /// Gets or sets billing period outside start/end dates setting
        /// </summary>
        [JsonProperty(PropertyName = "billingPeriodOutsideStartEndDates")]
        public AuditSettingRequest BillingPeriodOutsideStartEndDates { get; set; }

        /// <summary>
        /// Gets or sets bill overlaps with other account bill setting
        /// </summary>
        [JsonProperty(PropertyName = "billOverlapsWithOtherAccountBill")]
        public AuditSettingRequest BillOverlapsWithOtherAccountBill { get; set; }

        /// <summary>
        /// Gets or sets gap between bill and previous bill on account setting
        /// </summary>
        [JsonProperty(PropertyName = "gapBetweenBillAndPreviousBillOnAccount")]
        public AuditSettingRequest GapBetweenBillAndPreviousBillOnAccount { get; set; }

        /// <summary>
        /// Gets or sets bill ends in the future setting
        /// </summary>
        [JsonProperty(PropertyName = "billEndsInFuture")]
        public AuditSettingRequest BillEndsInFuture { get; set; }

        /// <summary>
        /// Gets or sets account has multiple bills in billing period setting
        /// </summary>
        [JsonProperty(PropertyName = "accountHasMultipleBillsInBillingPeriod")]
        public AuditSettingRequest AccountHasMultipleBillsInBillingPeriod { get; set; }

        /// <summary>
        /// Gets or sets statement date before end date setting
        /// </summary>
        [JsonProperty(PropertyName = "statementDateBeforeEndDate")]
        public AuditSettingRequest StatementDateBeforeEndDate { get; set; }

        /// <summary>
        /// Gets or sets due date before end date setting
        /// </summary>
        [JsonProperty(PropertyName = "dueDateBeforeEndDate")]
        public AuditSettingRequest DueDateBeforeEndDate { get; set; }

        /// <summary>
        /// Gets or sets bill significantly shorter/longer than previous setting
        /// </summary>
        [JsonProperty(PropertyName = "billSignificantlyShorterOrLongerThanPrevious")]
        public BillSignificantlyShorterOrLongerThanPreviousSettingRequest BillSignificantlyShorterOrLongerThanPrevious { get; set; }

        /// <summary>
        /// Gets or sets too many consecutive estimated bills setting
        /// </summary>
        [JsonProperty(PropertyName = "tooManyConsecutiveEstimatedBills")]
        public TooManyConsecutiveEstimatedBillsSettingRequest TooManyConsecutiveEstimatedBills { get; set; }

        /// <summary>
        /// Gets or sets due date too long after bill end setting
        /// </summary>
        [JsonProperty(PropertyName = "dueDateTooLongAfterBillEnd")]
        public DueDateTooLongAfterBillEndSettingRequest DueDateTooLongAfterBillEnd { get; set; }

        /// <summary>
        /// Gets or sets statement date too long after bill end setting
        /// </summary>
        [JsonProperty(PropertyName = "statementDateTooLongAfterBillEnd")]
        public StatementDateTooLongAfterBillEndSettingRequest StatementDateTooLongAfterBillEnd { get; set; }

        /// <summary>
        /// Gets or sets invoice number is repeated on account setting
        /// </summary>
        [JsonProperty(PropertyName = "invoiceNumberIsRepeatedOnAccount")]
        public AuditSettingRequest InvoiceNumberIsRepeatedOnAccount { get; set; }

        /// <summary>
        /// Gets or sets likely duplicate bill on account setting
        /// </summary>
        [JsonProperty(PropertyName = "likelyDuplicateBillOnAccount")]
        public AuditSettingRequest LikelyDuplicateBillOnAccount { get; set; }

        /// <summary>
        /// Gets or sets total meter cost is percentage higher than past year
        /// setting
        /// </summary>
        [JsonProperty(PropertyName = "totalMeterCostIsPercentageHigherThanPastYear")]
        public AuditSettingRequest TotalMeterCostIsPercentageHigherThanPastYear { get; set; }

        /// <summary>
        /// Gets or sets total meter use is percentage higher than past year
        /// setting
        /// </summary>
        [JsonProperty(PropertyName = "totalMeterUseIsPercentageHigherThanPastYear")]
        public AuditSettingRequest TotalMeterUseIsPercentageHigherThanPastYear { get; set; }

        /// <summary>
        /// Gets or sets serial number does not match import file setting
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberDoesNotMatchImportFile")]
        public AuditSettingRequest SerialNumberDoesNotMatchImportFile { get; set; }

        /// <summary>
        /// Gets or sets rate code does not match import file setting
        /// </summary>
        [JsonProperty(PropertyName = "rateCodeDoesNotMatchImportFile")]
        public AuditSettingRequest RateCodeDoesNotMatchImportFile { get; set; }

        /// <summary>
        /// Gets or sets import file start date adjusted to prevent gaps setting
        /// </summary>
        [JsonProperty(PropertyName = "importFileStartDateAdjustedToPreventGaps")]
        public AuditSettingRequest ImportFileStartDateAdjustedToPreventGaps { get; set; }

        /// <summary>
        /// Gets or sets account alert exists on account in import file setting
        /// </summary>
        [JsonProperty(PropertyName = "accountAlertExistsOnAccountInImportFile")]
        public AuditSettingRequest AccountAlertExistsOnAccountInImportFile { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill cost with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillCostWithOutlierAnalysis")]
        public AbnormalBillCostWithOutlierAnalysisSettingRequest AbnormalBillCostWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill use with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillUseWithOutlierAnalysis")]
        public AbnormalBillUseWithOutlierAnalysisSettingRequest AbnormalBillUseWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Gets or sets abnormal bill demand with outlier analysis setting
        /// </summary>
        [JsonProperty(PropertyName = "abnormalBillDemandWithOutlierAnalysis")]
        public AbnormalBillDemandWithOutlierAnalysisSettingRequest AbnormalBillDemandWithOutlierAnalysis { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in declaration order and stop at the first null, so the exception names
            // only the first missing setting even when several are absent.
            if (BillContainsLineItemDescriptions == null)
            {
                // The second argument is the property name reported in the exception, so it must
                // stay in step with the property if that is renamed.
                throw new ValidationException(ValidationRules.CannotBeNull, "BillContainsLineItemDescriptions");
            }
            if (BillContainsLineItemTypes == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillContainsLineItemTypes");
            }
            if (TotalBillCostDoesNotMatchLineItemTypes == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TotalBillCostDoesNotMatchLineItemTypes");
            }
            if (BillingPeriodOutsideStartEndDates == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillingPeriodOutsideStartEndDates");
            }
            if (BillOverlapsWithOtherAccountBill == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillOverlapsWithOtherAccountBill");
            }
            if (GapBetweenBillAndPreviousBillOnAccount == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "GapBetweenBillAndPreviousBillOnAccount");
            }
            if (BillEndsInFuture == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillEndsInFuture");
            }
            if (AccountHasMultipleBillsInBillingPeriod == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountHasMultipleBillsInBillingPeriod");
            }
            if (StatementDateBeforeEndDate == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "StatementDateBeforeEndDate");
            }
            if (DueDateBeforeEndDate == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DueDateBeforeEndDate");
            }
            if (BillSignificantlyShorterOrLongerThanPrevious == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BillSignificantlyShorterOrLongerThanPrevious");
            }
            if (TooManyConsecutiveEstimatedBills == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TooManyConsecutiveEstimatedBills");
            }
            if (DueDateTooLongAfterBillEnd == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DueDateTooLongAfterBillEnd");
            }
            if (StatementDateTooLongAfterBillEnd == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "StatementDateTooLongAfterBillEnd");
            }
            if (InvoiceNumberIsRepeatedOnAccount == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "InvoiceNumberIsRepeatedOnAccount");
            }
            if (LikelyDuplicateBillOnAccount == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "LikelyDuplicateBillOnAccount");
            }
            if (TotalMeterCostIsPercentageHigherThanPastYear == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TotalMeterCostIsPercentageHigherThanPastYear");
            }
            if (TotalMeterUseIsPercentageHigherThanPastYear == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "TotalMeterUseIsPercentageHigherThanPastYear");
            }
            if (SerialNumberDoesNotMatchImportFile == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SerialNumberDoesNotMatchImportFile");
            }
            if (RateCodeDoesNotMatchImportFile == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "RateCodeDoesNotMatchImportFile");
            }
            if (ImportFileStartDateAdjustedToPreventGaps == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ImportFileStartDateAdjustedToPreventGaps");
            }
            if (AccountAlertExistsOnAccountInImportFile == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AccountAlertExistsOnAccountInImportFile");
            }
            if (AbnormalBillCostWithOutlierAnalysis == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AbnormalBillCostWithOutlierAnalysis");
            }
            if (AbnormalBillUseWithOutlierAnalysis == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AbnormalBillUseWithOutlierAnalysis");
            }
            if (AbnormalBillDemandWithOutlierAnalysis == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "AbnormalBillDemandWithOutlierAnalysis");
            }
            // Nested validation runs only after every null check has passed, so at this point
            // these three settings are already known to be non-null and the guards never skip.
            if (TooManyConsecutiveEstimatedBills != null)
            {
                // Only these three nested settings are validated further; the other nested
                // settings are checked for presence only, so rules inside them are not enforced
                // here.
                TooManyConsecutiveEstimatedBills.Validate();
            }
            if (DueDateTooLongAfterBillEnd != null)
            {
                DueDateTooLongAfterBillEnd.Validate();
            }
            if (StatementDateTooLongAfterBillEnd != null)
            {
                // A failure inside a nested Validate propagates unchanged, so the caller sees the
                // nested object's exception rather than one naming this property.
                StatementDateTooLongAfterBillEnd.Validate();
            }
        }
    }
}
