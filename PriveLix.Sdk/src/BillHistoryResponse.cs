/*
 * Holds one bill from an account's or meter's history: its dates, period numbers, status flags,
 * total cost, and native use and demand, each amount paired with a UnitChild that names its unit.
 * Newtonsoft.Json maps each property to the camel-case key in its JsonProperty attribute, and the
 * full constructor builds the same record by hand. Both constructors end in CustomInit, and no
 * member checks or derives any value.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// One bill of an account's or meter's history.
    /// </summary>
    public partial class BillHistoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillHistoryResponse class.
        /// </summary>
        public BillHistoryResponse()
        {
            // This is the constructor a deserializer can use, and it fills the properties only
            // afterwards, so CustomInit sees every property still null here.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillHistoryResponse class.
        /// </summary>
        public BillHistoryResponse(int? billId = default(int?), DateTime? beginDate = default(DateTime?), DateTime? endDate = default(DateTime?), int? days = default(int?), int? billingPeriod = default(int?), int? accountPeriod = default(int?), bool? estimated = default(bool?), bool? @void = default(bool?), bool? accrual = default(bool?), double? totalCost = default(double?), UnitChild costUnit = default(UnitChild), double? nativeUse = default(double?), UnitChild nativeUseUnit = default(UnitChild), double? nativeDemand = default(double?), UnitChild nativeDemandUnit = default(UnitChild))
        {
            BillId = billId;
            BeginDate = beginDate;
            EndDate = endDate;
            Days = days;
            BillingPeriod = billingPeriod;
            AccountPeriod = accountPeriod;
            Estimated = estimated;
            // The parameter is written @void because void is a C# keyword; the property is Void,
            // and its JSON key is plain void.
            Void = @void;
            Accrual = accrual;
            TotalCost = totalCost;
            CostUnit = costUnit;
            NativeUse = nativeUse;
            NativeUseUnit = nativeUseUnit;
            NativeDemand = nativeDemand;
            NativeDemandUnit = nativeDemandUnit;
            // CustomInit runs after every assignment, so a value it sets wins over the matching
            // argument, even an explicit null.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Every value-type property is nullable, so a key missing from the JSON reads as null
        /// rather than 0 or false, and callers must check HasValue before using it.
        /// </summary>
        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "accountPeriod")]
        public int? AccountPeriod { get; set; }

        [JsonProperty(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        [JsonProperty(PropertyName = "void")]
        public bool? Void { get; set; }

        [JsonProperty(PropertyName = "accrual")]
        public bool? Accrual { get; set; }

        /// <summary>
        /// TotalCost carries no unit of its own and is read with CostUnit; in the same way,
        /// NativeUse goes with NativeUseUnit and NativeDemand with NativeDemandUnit.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "nativeDemand")]
        public double? NativeDemand { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnit")]
        public UnitChild NativeDemandUnit { get; set; }
    }
}
