using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Full account-meter link with nested account, meter, form templates and rate history.
    /// </summary>
    public class AccountMeterResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterResponse class.
        /// </summary>
        public AccountMeterResponse() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterResponse class.
        /// </summary>
        public AccountMeterResponse(int? accountMeterId = default(int?), AccountChild account = default(AccountChild), MeterChild meter = default(MeterChild), DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?), GeneralLedgerChild generalLedger = default(GeneralLedgerChild), VendorTypeChild vendorType = default(VendorTypeChild), bool? deregulated = default(bool?), IList<FormTemplateChild> formTemplates = default(IList<FormTemplateChild>), IList<AccountRateChild> rates = default(IList<AccountRateChild>))
        {
            AccountMeterId = accountMeterId;
            Account = account;
            Meter = meter;
            // Uses beginDate, while the rate entries inside Rates use startDate.
            BeginDate = beginDate;
            EndDate = endDate;
            GeneralLedger = generalLedger;
            VendorType = vendorType;
            Deregulated = deregulated;
            // The lists are stored by reference. They may be null when the service omits them, so
            // callers should check for null before iterating.
            FormTemplates = formTemplates;
            Rates = rates;
        }

        /// <summary>
        /// Gets or sets accountMeterId
        /// </summary>
        [JsonProperty(PropertyName = "accountMeterId")]
        public int? AccountMeterId { get; set; }

        /// <summary>
        /// Gets or sets account
        /// </summary>
        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        /// <summary>
        /// Gets or sets meter
        /// </summary>
        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// Gets or sets beginDate
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// Gets or sets endDate
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets generalLedger
        /// </summary>
        [JsonProperty(PropertyName = "generalLedger")]
        public GeneralLedgerChild GeneralLedger { get; set; }

        /// <summary>
        /// Gets or sets vendorType
        /// </summary>
        [JsonProperty(PropertyName = "vendorType")]
        public VendorTypeChild VendorType { get; set; }

        /// <summary>
        /// Gets or sets deregulated
        /// </summary>
        [JsonProperty(PropertyName = "deregulated")]
        public bool? Deregulated { get; set; }

        /// <summary>
        /// Gets or sets formTemplates
        /// </summary>
        [JsonProperty(PropertyName = "formTemplates")]
        public IList<FormTemplateChild> FormTemplates { get; set; }

        /// <summary>
        /// Gets or sets rates
        /// </summary>
        [JsonProperty(PropertyName = "rates")]
        public IList<AccountRateChild> Rates { get; set; }

    }
}
