/*
 * Holds one batch of bills as a JSON-mapped object. It records the batch's id, code and name, its
 * workflow step and status, and its location and date. It also carries the owning account, a note,
 * the bill count, and the total cost with its unit. Finally it records who created the batch and
 * when it was created and closed. Each property maps to a camelCase JSON key through JsonProperty,
 * and Account, CostUnit and CreatedBy are read from nested JSON objects. All scalar properties are
 * nullable, so missing keys stay null instead of defaulting to zero or DateTime.MinValue. Nothing
 * is validated, either on construction or afterwards.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A batch of bills with its high-level information.
    /// </summary>
    public partial class BatchResponse
    {
        /// <summary>
        /// Initializes a new instance of the BatchResponse class.
        /// </summary>
        public BatchResponse()
        {
            // Leaves every property null so that a deserializer can populate them one by one.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BatchResponse class.
        /// </summary>
        public BatchResponse(int? batchId = default(int?), string batchCode = default(string), string batchName = default(string), string step = default(string), string status = default(string), string batchLocation = default(string), DateTime? batchDate = default(DateTime?), AccountChild account = default(AccountChild), string note = default(string), int? numberOfBills = default(int?), double? totalCost = default(double?), UnitChild costUnit = default(UnitChild), UserChild createdBy = default(UserChild), DateTime? createdDate = default(DateTime?), DateTime? closedDate = default(DateTime?))
        {
            BatchId = batchId;
            BatchCode = batchCode;
            BatchName = batchName;
            Step = step;
            Status = status;
            BatchLocation = batchLocation;
            BatchDate = batchDate;
            Account = account;
            Note = note;
            NumberOfBills = numberOfBills;
            TotalCost = totalCost;
            CostUnit = costUnit;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ClosedDate = closedDate;
            // CustomInit is called only after all fifteen assignments, so any body given to it can
            // read or override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "batchId")]
        public int? BatchId { get; set; }

        [JsonProperty(PropertyName = "batchCode")]
        public string BatchCode { get; set; }

        [JsonProperty(PropertyName = "batchName")]
        public string BatchName { get; set; }

        /// <summary>
        /// Step and Status are plain strings, and nothing here restricts them to a fixed set of
        /// values.
        /// </summary>
        [JsonProperty(PropertyName = "step")]
        public string Step { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "batchLocation")]
        public string BatchLocation { get; set; }

        [JsonProperty(PropertyName = "batchDate")]
        public DateTime? BatchDate { get; set; }

        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "numberOfBills")]
        public int? NumberOfBills { get; set; }

        /// <summary>
        /// TotalCost is a double?, so it carries binary floating-point rounding; no rounding or
        /// currency handling is applied here.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// ClosedDate is nullable like the other dates, so a batch with no closing date keeps it
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "closedDate")]
        public DateTime? ClosedDate { get; set; }
    }
}
