namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class AccountingSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountingSettingsResponse class.
        /// </summary>
        public AccountingSettingsResponse()
        {
            // CustomInit runs after the constructor assignments.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountingSettingsResponse class.
        /// </summary>
        public AccountingSettingsResponse(int? fiscalYearStartMonth = default(int?), string fiscalYearDefinedAtYear = null, string calendarizationMethod = null, IList<AccountPeriodResponse> accountPeriods = null)
        {
            // The response mirrors the request, but no Validate exists here, so a month outside 1
            // through 12 from the service is kept as is.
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

        [JsonProperty(PropertyName = "fiscalYearDefinedAtYear")]
        public string FiscalYearDefinedAtYear { get; set; }

        [JsonProperty(PropertyName = "calendarizationMethod")]
        public string CalendarizationMethod { get; set; }

        /// <summary>
        /// Null when the service omits the list.
        /// </summary>
        [JsonProperty(PropertyName = "accountPeriods")]
        public IList<AccountPeriodResponse> AccountPeriods { get; set; }

    }
}
