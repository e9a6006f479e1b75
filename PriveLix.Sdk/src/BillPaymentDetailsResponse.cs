/*
 * Returns nullable Success and Failure integers together with a list of BillPaymentDetailsItem
 * objects. This wrapper defines no Validate, so nothing here calls BillPaymentDetailsItem.Validate
 * on the listed items, and the list itself may be null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class BillPaymentDetailsResponse
    {
        public BillPaymentDetailsResponse()
        {
        }

        public BillPaymentDetailsResponse(int? success = default(int?), int? failure = default(int?), IList<BillPaymentDetailsItem> billPaymentDetailsItems = default(IList<BillPaymentDetailsItem>))
        {
            Success = success;
            Failure = failure;
            BillPaymentDetailsItems = billPaymentDetailsItems;
        }

        [JsonProperty(PropertyName = "success")]
        public int? Success { get; set; }

        [JsonProperty(PropertyName = "failure")]
        public int? Failure { get; set; }

        [JsonProperty(PropertyName = "billPaymentDetailsItems")]
        public IList<BillPaymentDetailsItem> BillPaymentDetailsItems { get; set; }
    }
}
