/*
 * Request body for fiscal accounting settings: the fiscal year start month, two strings for the
 * fiscal-year definition and the calendarization method, and a list of AccountPeriodRequest
 * entries. Validate checks the start month range and then calls Validate on each non-null period.
 * Either step throws ValidationException at the first failure.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountingSettingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountingSettingsRequest class.
        /// </summary>
        public AccountingSettingsRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountingSettingsRequest class.
        /// </summary>
        public AccountingSettingsRequest(int? fiscalYearStartMonth = default(int?), string fiscalYearDefinedAtYear = null, string calendarizationMethod = null, IList<AccountPeriodRequest> accountPeriods = null)
        {
            FiscalYearStartMonth = fiscalYearStartMonth;
            FiscalYearDefinedAtYear = fiscalYearDefinedAtYear;
            CalendarizationMethod = calendarizationMethod;
            AccountPeriods = accountPeriods;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "fiscalYearStartMonth")]
        public int? FiscalYearStartMonth { get; set; }

        /// <summary>
        /// FiscalYearDefinedAtYear and CalendarizationMethod are plain strings, and Validate does
        /// not check them against any set of allowed values.
        /// </summary>
        [JsonProperty(PropertyName = "fiscalYearDefinedAtYear")]
        public string FiscalYearDefinedAtYear { get; set; }

        [JsonProperty(PropertyName = "calendarizationMethod")]
        public string CalendarizationMethod { get; set; }

        [JsonProperty(PropertyName = "accountPeriods")]
        public IList<AccountPeriodRequest> AccountPeriods { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // FiscalYearStartMonth is int?, and a lifted comparison with null is false, so a null
            // month passes both range checks. A value of 13 throws InclusiveMaximum, 0 throws
            // InclusiveMinimum, and 1 through 12 pass.
            if (FiscalYearStartMonth > 12)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "FiscalYearStartMonth", 12);
            }
            if (FiscalYearStartMonth < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "FiscalYearStartMonth", 1);
            }
            // A null list is skipped, and null elements inside it are skipped by the element
            // check. The remaining periods are validated in list order, and the first period that
            // throws stops the loop.
            if (AccountPeriods != null)
            {
                foreach (var element in AccountPeriods)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
