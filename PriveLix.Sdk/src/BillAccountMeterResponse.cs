/*
 * Gathers one record of a meter's billed figures in several families: global, native and common
 * use and demand, and direct and proportional cost, each family with a UnitChild for its unit. It
 * also holds the bill id, billing period, begin and end dates, day count, and the linked account
 * and meter objects. Newtonsoft.Json fills it from the camelCase keys in the JsonProperty
 * attributes through the parameterless constructor. All thirty-three members are nullable, none is
 * validated and none is computed from another, so any field may be absent independently.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BillAccountMeterResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillAccountMeterResponse class.
        /// </summary>
        public BillAccountMeterResponse()
        {
            // Every one of the thirty-three properties begins null, so a reader must expect null
            // in each.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccountMeterResponse class.
        /// </summary>
        public BillAccountMeterResponse(double? globalUse = default(double?), double? globalUsePerDay = default(double?), UnitChild globalUseUnit = default(UnitChild), double? nativeUse = default(double?), double? nativeUsePerDay = default(double?), UnitChild nativeUseUnit = default(UnitChild), double? nativeDemand = default(double?), UnitChild nativeDemandUnit = default(UnitChild), double? nativeBilledDemand = default(double?), UnitChild nativeBilledDemandUnit = default(UnitChild), double? nativeActualDemand = default(double?), UnitChild nativeActualDemandUnit = default(UnitChild), double? commonUse = default(double?), double? commonUsePerDay = default(double?), UnitChild commonUseUnit = default(UnitChild), double? commonDemand = default(double?), UnitChild commonDemandUnit = default(UnitChild), double? commonBilledDemand = default(double?), UnitChild commonBilledDemandUnit = default(UnitChild), double? commonActualDemand = default(double?), UnitChild commonActualDemandUnit = default(UnitChild), double? directCost = default(double?), double? directCostPerDay = default(double?), double? proportionalCost = default(double?), double? proportionalCostPerDay = default(double?), UnitChild costUnit = default(UnitChild), int? billId = default(int?), int? billingPeriod = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), int? days = default(int?), AccountChild account = default(AccountChild), MeterChild meter = default(MeterChild))
        {
            // All thirty-three parameters are optional and many are adjacent double? values. A
            // positional call can therefore swap, for example, NativeUse and NativeUsePerDay with
            // no compile error, while named arguments keep the mapping clear.
            GlobalUse = globalUse;
            GlobalUsePerDay = globalUsePerDay;
            GlobalUseUnit = globalUseUnit;
            NativeUse = nativeUse;
            NativeUsePerDay = nativeUsePerDay;
            NativeUseUnit = nativeUseUnit;
            NativeDemand = nativeDemand;
            NativeDemandUnit = nativeDemandUnit;
            NativeBilledDemand = nativeBilledDemand;
            NativeBilledDemandUnit = nativeBilledDemandUnit;
            NativeActualDemand = nativeActualDemand;
            NativeActualDemandUnit = nativeActualDemandUnit;
            CommonUse = commonUse;
            CommonUsePerDay = commonUsePerDay;
            CommonUseUnit = commonUseUnit;
            CommonDemand = commonDemand;
            CommonDemandUnit = commonDemandUnit;
            CommonBilledDemand = commonBilledDemand;
            CommonBilledDemandUnit = commonBilledDemandUnit;
            CommonActualDemand = commonActualDemand;
            CommonActualDemandUnit = commonActualDemandUnit;
            DirectCost = directCost;
            DirectCostPerDay = directCostPerDay;
            ProportionalCost = proportionalCost;
            ProportionalCostPerDay = proportionalCostPerDay;
            CostUnit = costUnit;
            BillId = billId;
            BillingPeriod = billingPeriod;
            BeginDate = beginDate;
            EndDate = endDate;
            Days = days;
            Account = account;
            Meter = meter;
            // Runs after the final assignment, so a CustomInit body sees every supplied value.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The global, native and common families each pair a total with a per-day figure and a
        /// unit. The per-day figures are stored as received and are not divided by Days here.
        /// </summary>
        [JsonProperty(PropertyName = "globalUse")]
        public double? GlobalUse { get; set; }

        [JsonProperty(PropertyName = "globalUsePerDay")]
        public double? GlobalUsePerDay { get; set; }

        [JsonProperty(PropertyName = "globalUseUnit")]
        public UnitChild GlobalUseUnit { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        [JsonProperty(PropertyName = "nativeUsePerDay")]
        public double? NativeUsePerDay { get; set; }

        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        /// <summary>
        /// NativeDemand sits beside separate billed and actual demand figures, each with its own
        /// unit, and the class does not relate the three.
        /// </summary>
        [JsonProperty(PropertyName = "nativeDemand")]
        public double? NativeDemand { get; set; }

        [JsonProperty(PropertyName = "nativeDemandUnit")]
        public UnitChild NativeDemandUnit { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemand")]
        public double? NativeBilledDemand { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemandUnit")]
        public UnitChild NativeBilledDemandUnit { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemand")]
        public double? NativeActualDemand { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemandUnit")]
        public UnitChild NativeActualDemandUnit { get; set; }

        /// <summary>
        /// Mirrors the native fields one for one, each with its own UnitChild, so the units in the
        /// two families can differ.
        /// </summary>
        [JsonProperty(PropertyName = "commonUse")]
        public double? CommonUse { get; set; }

        [JsonProperty(PropertyName = "commonUsePerDay")]
        public double? CommonUsePerDay { get; set; }

        [JsonProperty(PropertyName = "commonUseUnit")]
        public UnitChild CommonUseUnit { get; set; }

        [JsonProperty(PropertyName = "commonDemand")]
        public double? CommonDemand { get; set; }

        [JsonProperty(PropertyName = "commonDemandUnit")]
        public UnitChild CommonDemandUnit { get; set; }

        [JsonProperty(PropertyName = "commonBilledDemand")]
        public double? CommonBilledDemand { get; set; }

        [JsonProperty(PropertyName = "commonBilledDemandUnit")]
        public UnitChild CommonBilledDemandUnit { get; set; }

        [JsonProperty(PropertyName = "commonActualDemand")]
        public double? CommonActualDemand { get; set; }

        [JsonProperty(PropertyName = "commonActualDemandUnit")]
        public UnitChild CommonActualDemandUnit { get; set; }

        /// <summary>
        /// Unlike use and demand, the four cost figures have no unit of their own; CostUnit is the
        /// only cost unit in this class.
        /// </summary>
        [JsonProperty(PropertyName = "directCost")]
        public double? DirectCost { get; set; }

        [JsonProperty(PropertyName = "directCostPerDay")]
        public double? DirectCostPerDay { get; set; }

        [JsonProperty(PropertyName = "proportionalCost")]
        public double? ProportionalCost { get; set; }

        [JsonProperty(PropertyName = "proportionalCostPerDay")]
        public double? ProportionalCostPerDay { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        /// <summary>
        /// BillId and BillingPeriod are separate nullable integers, so one may be present without
        /// the other.
        /// </summary>
        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        /// <summary>
        /// Nullable dates that Newtonsoft.Json parses from the JSON date strings on read. Nothing
        /// here checks that BeginDate comes before EndDate.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// A day count held as its own value; this class does not derive it from BeginDate and
        /// EndDate.
        /// </summary>
        [JsonProperty(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// Nested objects for the related account and meter. Each may be null on its own, so guard
        /// before reading their members.
        /// </summary>
        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }
    }
}
