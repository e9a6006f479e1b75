/*
 * Describes how to read a delimited bill file: the delimiter, the number of header rows, the date
 * format, and for each bill field the number of the column that holds it. The object is built or
 * deserialized first and checked only when Validate is called. BillImportProfileRequest.Validate
 * makes that call when its ColumnMapping is not null. Only Delimiter is required, and every other
 * member may stay null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Which file column holds each bill field in a bill import.
    /// </summary>
    public partial class BillImportProfileColumnMapping
    {
        /// <summary>
        /// Initializes a new instance of the BillImportProfileColumnMapping class.
        /// </summary>
        public BillImportProfileColumnMapping()
        {
            // A mapping made with this constructor has a null Delimiter, so it fails Validate
            // until Delimiter is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillImportProfileColumnMapping class.
        /// </summary>
        public BillImportProfileColumnMapping(string delimiter, int? numberOfHeaderRows = default(int?), string dateFormat = default(string), int? accountCodeColumn = default(int?), int? meterCodeColumn = default(int?), int? beginDateColumn = default(int?), int? endDateColumn = default(int?), int? totalCostColumn = default(int?), int? useColumn = default(int?), int? demandColumn = default(int?), int? invoiceNumberColumn = default(int?))
        {
            // Delimiter is the only required parameter, yet the constructor does not check it:
            // passing null succeeds, and the error appears only when Validate runs.
            Delimiter = delimiter;
            NumberOfHeaderRows = numberOfHeaderRows;
            DateFormat = dateFormat;
            AccountCodeColumn = accountCodeColumn;
            MeterCodeColumn = meterCodeColumn;
            BeginDateColumn = beginDateColumn;
            EndDateColumn = endDateColumn;
            TotalCostColumn = totalCostColumn;
            UseColumn = useColumn;
            DemandColumn = demandColumn;
            InvoiceNumberColumn = invoiceNumberColumn;
            // CustomInit runs after all assignments, so values it sets take precedence over the
            // arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "delimiter")]
        public string Delimiter { get; set; }

        [JsonProperty(PropertyName = "numberOfHeaderRows")]
        public int? NumberOfHeaderRows { get; set; }

        [JsonProperty(PropertyName = "dateFormat")]
        public string DateFormat { get; set; }

        /// <summary>
        /// Nothing in this class checks the column numbers, so a null, zero, negative or repeated
        /// value, or two fields sharing one column, passes Validate unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "accountCodeColumn")]
        public int? AccountCodeColumn { get; set; }

        [JsonProperty(PropertyName = "meterCodeColumn")]
        public int? MeterCodeColumn { get; set; }

        [JsonProperty(PropertyName = "beginDateColumn")]
        public int? BeginDateColumn { get; set; }

        [JsonProperty(PropertyName = "endDateColumn")]
        public int? EndDateColumn { get; set; }

        [JsonProperty(PropertyName = "totalCostColumn")]
        public int? TotalCostColumn { get; set; }

        [JsonProperty(PropertyName = "useColumn")]
        public int? UseColumn { get; set; }

        [JsonProperty(PropertyName = "demandColumn")]
        public int? DemandColumn { get; set; }

        [JsonProperty(PropertyName = "invoiceNumberColumn")]
        public int? InvoiceNumberColumn { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null Delimiter is rejected; an empty or multi-character string passes, as
            // does a null DateFormat.
            if (Delimiter == null)
            {
                // The exception carries the rule CannotBeNull and the name Delimiter, so callers
                // can tell which field failed.
                throw new ValidationException(ValidationRules.CannotBeNull, "Delimiter");
            }
        }
    }
}
