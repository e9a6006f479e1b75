using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Edit body for an account-meter link. All fields are nullable and there is no Validate, so
    /// any subset, including none, can be sent.
    /// </summary>
    public class AccountMeterEdit
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterEdit class.
        /// </summary>
        public AccountMeterEdit() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterEdit class.
        /// </summary>
        public AccountMeterEdit(DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?), int? generalLedgerId = default(int?), int? vendorTypeId = default(int?))
        {
            // Uses beginDate where the child and response shapes use startDate; the JSON names
            // must match the service exactly.
            BeginDate = beginDate;
            EndDate = endDate;
            // The ledger and vendor type are sent as plain ids, not as nested objects.
            GeneralLedgerId = generalLedgerId;
            VendorTypeId = vendorTypeId;
        }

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
        /// Gets or sets generalLedgerId
        /// </summary>
        [JsonProperty(PropertyName = "generalLedgerId")]
        public int? GeneralLedgerId { get; set; }

        /// <summary>
        /// Gets or sets vendorTypeId
        /// </summary>
        [JsonProperty(PropertyName = "vendorTypeId")]
        public int? VendorTypeId { get; set; }

    }
}
