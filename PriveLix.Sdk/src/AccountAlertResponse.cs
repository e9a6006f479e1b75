/*
 * Holds an account alert read from JSON. The request type has non-nullable dates and flag and
 * checks Message in Validate. Here every property is nullable and nothing is validated, so absent
 * keys leave nulls.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class AccountAlertResponse
    {
        /// <summary>
        /// Initializes a new instance of the AccountAlertResponse class.
        /// </summary>
        public AccountAlertResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountAlertResponse class.
        /// </summary>
        public AccountAlertResponse(int? alertId = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string message = default(string), bool? allowBillProcessing = default(bool?))
        {
            // AlertId appears only on the response; the request type has no id field.
            AlertId = alertId;
            BeginDate = beginDate;
            EndDate = endDate;
            Message = message;
            AllowBillProcessing = allowBillProcessing;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "alertId")]
        public int? AlertId { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        /// <summary>
        /// This is bool? rather than bool, so a missing flag reads as null instead of false.
        /// </summary>
        [JsonProperty(PropertyName = "allowBillProcessing")]
        public bool? AllowBillProcessing { get; set; }

    }
}
