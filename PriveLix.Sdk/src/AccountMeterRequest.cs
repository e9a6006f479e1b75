using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Create body linking a meter to an account under a rate.
    /// </summary>
    public class AccountMeterRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterRequest class.
        /// </summary>
        public AccountMeterRequest() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterRequest class.
        /// </summary>
        public AccountMeterRequest(int accountId, int meterId, int rateId, DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?), int? generalLedgerId = default(int?), int? vendorTypeId = default(int?), bool? deregulated = default(bool?), int? templateId = default(int?))
        {
            // The required ids are taken as given. Validate has an empty body and checks none of
            // these fields.
            AccountId = accountId;
            MeterId = meterId;
            BeginDate = beginDate;
            EndDate = endDate;
            GeneralLedgerId = generalLedgerId;
            VendorTypeId = vendorTypeId;
            Deregulated = deregulated;
            TemplateId = templateId;
            // RateId is set last but is the third constructor parameter; the order of these
            // assignments does not matter.
            RateId = rateId;
        }

        /// <summary>
        /// Gets or sets accountId
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int AccountId { get; set; }

        /// <summary>
        /// Gets or sets meterId
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int MeterId { get; set; }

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

        /// <summary>
        /// Gets or sets deregulated
        /// </summary>
        [JsonProperty(PropertyName = "deregulated")]
        public bool? Deregulated { get; set; }

        /// <summary>
        /// Gets or sets templateId
        /// </summary>
        [JsonProperty(PropertyName = "templateId")]
        public int? TemplateId { get; set; }

        /// <summary>
        /// Gets or sets rateId
        /// </summary>
        [JsonProperty(PropertyName = "rateId")]
        public int RateId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
