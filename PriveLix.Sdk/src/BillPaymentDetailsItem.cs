/*
 * Describes payment details for one bill: check number and date, pay status, optional cleared
 * date, accounting period and comment. Validate checks the two required strings for null and
 * length, then range-checks AccountingPeriod. The checks run in order, and the first failure
 * throws a Microsoft.Rest ValidationException naming the property.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    public class BillPaymentDetailsItem
    {
        public BillPaymentDetailsItem()
        {
        }

        /// <summary>
        /// billId, checkNumber, checkDate and payStatus are required; clearedDate, accountingPeriod
        /// and comment default to null and can be omitted.
        /// </summary>
        public BillPaymentDetailsItem(int billId, string checkNumber, System.DateTime checkDate, string payStatus, System.DateTime? clearedDate = default(System.DateTime?), int? accountingPeriod = default(int?), string comment = default(string))
        {
            BillId = billId;
            CheckNumber = checkNumber;
            CheckDate = checkDate;
            PayStatus = payStatus;
            ClearedDate = clearedDate;
            AccountingPeriod = accountingPeriod;
            Comment = comment;
        }

        [JsonProperty(PropertyName = "billId")]
        public int BillId { get; set; }

        [JsonProperty(PropertyName = "checkNumber")]
        public string CheckNumber { get; set; }

        /// <summary>
        /// Non-nullable, so an instance that never sets it serializes DateTime.MinValue rather than
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "checkDate")]
        public System.DateTime CheckDate { get; set; }

        [JsonProperty(PropertyName = "payStatus")]
        public string PayStatus { get; set; }

        [JsonProperty(PropertyName = "clearedDate")]
        public System.DateTime? ClearedDate { get; set; }

        /// <summary>
        /// This is the accounting period in YYYYMM format
        /// </summary>
        [JsonProperty(PropertyName = "accountingPeriod")]
        public int? AccountingPeriod { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        public virtual void Validate()
        {
            if (CheckNumber == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CheckNumber");
            }
            if (PayStatus == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PayStatus");
            }
            // Both null checks run before either length check, so a null PayStatus is reported
            // even when CheckNumber is also too long.
            if (CheckNumber != null)
            {
                if (CheckNumber.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CheckNumber", 32);
                }
                if (CheckNumber.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CheckNumber", 0);
                }

            }
            if (PayStatus != null)
            {
                if (PayStatus.Length > 10)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PayStatus", 10);
                }
                if (PayStatus.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PayStatus", 0);
                }

            }
            // These are lifted comparisons on int?, so a null AccountingPeriod makes both
            // comparisons false and passes. Example: 209913 and 190001 pass as the inclusive
            // bounds, while 210001 throws InclusiveMaximum and 189912 throws InclusiveMinimum.
            if (AccountingPeriod > 209913)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "AccountingPeriod", 209913);
            }
            if (AccountingPeriod < 190001)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "AccountingPeriod", 190001);
            }
        }
    }
}
