/*
 * Holds the request body for creating a bill, written by Newtonsoft.Json under the camelCase names
 * in its JsonProperty attributes. A caller builds it with the full constructor, or with the empty
 * one plus setters, and then calls Validate before sending. Validate requires a meter list and
 * hands the check down to each non-null body line and meter through their own Validate methods.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A bill to create: its account, header, account line items and meters. If batchId is given the bill joins that batch.
    /// </summary>
    public partial class BillCreate
    {
        /// <summary>
        /// Initializes a new instance of the BillCreate class.
        /// </summary>
        public BillCreate()
        {
            // The empty constructor leaves every reference property null and AccountId at 0, so
            // Meters must be set before Validate will pass.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillCreate class.
        /// </summary>
        public BillCreate(int accountId, DateTime beginDate, DateTime endDate, IList<BillMeterCreate> meters, int? batchId = default(int?), int? billingPeriod = default(int?), int? accountPeriod = default(int?), DateTime? statementDate = default(DateTime?), DateTime? dueDate = default(DateTime?), DateTime? nextReading = default(DateTime?), string invoiceNumber = default(string), string controlCode = default(string), bool? estimated = default(bool?), string billNote = default(string), IList<BillAccountBodyLineCreate> bodyLines = default(IList<BillAccountBodyLineCreate>))
        {
            // Only accountId, beginDate, endDate and meters lack defaults; every other argument
            // stays null when omitted. CustomInit is called after all assignments so a partial
            // implementation sees the passed values; with no implementation the call compiles
            // away.
            AccountId = accountId;
            BeginDate = beginDate;
            EndDate = endDate;
            BatchId = batchId;
            BillingPeriod = billingPeriod;
            AccountPeriod = accountPeriod;
            StatementDate = statementDate;
            DueDate = dueDate;
            NextReading = nextReading;
            InvoiceNumber = invoiceNumber;
            ControlCode = controlCode;
            Estimated = estimated;
            BillNote = billNote;
            BodyLines = bodyLines;
            Meters = meters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// AccountId, BeginDate and EndDate are non-nullable value types, so Validate has nothing
        /// to check for them. An unset value stays 0 or DateTime.MinValue rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int AccountId { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime EndDate { get; set; }

        [JsonProperty(PropertyName = "batchId")]
        public int? BatchId { get; set; }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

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

        [JsonProperty(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        [JsonProperty(PropertyName = "billNote")]
        public string BillNote { get; set; }

        [JsonProperty(PropertyName = "bodyLines")]
        public IList<BillAccountBodyLineCreate> BodyLines { get; set; }

        [JsonProperty(PropertyName = "meters")]
        public IList<BillMeterCreate> Meters { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Meters is checked first, so a null meter list fails before any body line is
            // examined. An empty list passes.
            if (Meters == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Meters");
            }
            // BodyLines is optional, so a null list skips this loop entirely.
            if (BodyLines != null)
            {
                foreach (var element in BodyLines)
                {
                    // Null entries are skipped rather than rejected, and the first element whose
                    // Validate throws ends the walk, leaving later elements and all meters
                    // unchecked.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
            if (Meters != null)
            {
                foreach (var element in Meters)
                {
                    // For example, Meters = [m, null] with BodyLines null calls m.Validate once,
                    // skips the null entry and throws nothing else.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
