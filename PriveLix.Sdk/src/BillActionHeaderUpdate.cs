/*
 * Describes a bulk header change as a list of bill ids plus the header values to set on them.
 * Those values are account period, statement, due, next-reading and check dates, invoice, control
 * and check numbers, pay status, and UDF values. BillIds is the only required member: it is the
 * constructor's one non-optional parameter, and Validate rejects it when it is null. Every other
 * field is nullable and stays null when it is left out of the constructor. Properties map to
 * camelCase JSON keys through JsonProperty.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Bill ids and the header values to set on them.
    /// </summary>
    public partial class BillActionHeaderUpdate
    {
        /// <summary>
        /// Initializes a new instance of the BillActionHeaderUpdate class.
        /// </summary>
        public BillActionHeaderUpdate()
        {
            // Leaves BillIds null, so Validate throws until a list is assigned.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillActionHeaderUpdate class.
        /// </summary>
        public BillActionHeaderUpdate(IList<int?> billIds, int? accountPeriod = default(int?), DateTime? statementDate = default(DateTime?), DateTime? dueDate = default(DateTime?), DateTime? nextReading = default(DateTime?), string invoiceNumber = default(string), string controlCode = default(string), string checkNumber = default(string), DateTime? checkDate = default(DateTime?), string payStatus = default(string), IList<UDFValue> udfs = default(IList<UDFValue>))
        {
            BillIds = billIds;
            AccountPeriod = accountPeriod;
            StatementDate = statementDate;
            DueDate = dueDate;
            NextReading = nextReading;
            InvoiceNumber = invoiceNumber;
            ControlCode = controlCode;
            CheckNumber = checkNumber;
            CheckDate = checkDate;
            PayStatus = payStatus;
            Udfs = udfs;
            // For example, new BillActionHeaderUpdate(new List<int?> { 5, 6 }, dueDate: d) sets
            // BillIds and DueDate and leaves the other nine properties null before CustomInit
            // runs.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billIds")]
        public IList<int?> BillIds { get; set; }

        [JsonProperty(PropertyName = "accountPeriod")]
        public int? AccountPeriod { get; set; }

        [JsonProperty(PropertyName = "statementDate")]
        public DateTime? StatementDate { get; set; }

        [JsonProperty(PropertyName = "dueDate")]
        public DateTime? DueDate { get; set; }

        [JsonProperty(PropertyName = "nextReading")]
        public DateTime? NextReading { get; set; }

        [JsonProperty(PropertyName = "invoiceNumber")]
        public string InvoiceNumber { get; set; }

        [JsonProperty(PropertyName = "controlCode")]
        public string ControlCode { get; set; }

        [JsonProperty(PropertyName = "checkNumber")]
        public string CheckNumber { get; set; }

        [JsonProperty(PropertyName = "checkDate")]
        public DateTime? CheckDate { get; set; }

        [JsonProperty(PropertyName = "payStatus")]
        public string PayStatus { get; set; }

        /// <summary>
        /// Validate does not look at the Udfs entries, so each one is carried exactly as given.
        /// </summary>
        [JsonProperty(PropertyName = "udfs")]
        public IList<UDFValue> Udfs { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null list fails this check, so an empty list, or one holding null ids,
            // passes.
            if (BillIds == null)
            {
                // The exception reports the CannotBeNull rule against the property name "BillIds".
                throw new ValidationException(ValidationRules.CannotBeNull, "BillIds");
            }
        }
    }
}
