/*
 * Holds the usage, demand and cost figures for one account and meter pairing, each number paired
 * with a UnitChild that names its unit. It exchanges them as JSON under the JsonProperty names.
 * Every member is nullable and optional, and nothing here checks or derives values, so each figure
 * is stored exactly as given or as parsed.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BillAccountMeterChild
    {
        /// <summary>
        /// Initializes a new instance of the BillAccountMeterChild class.
        /// </summary>
        public BillAccountMeterChild()
        {
            // Every property starts null, including the numeric figures.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccountMeterChild class.
        /// </summary>
        public BillAccountMeterChild(int? accountId = default(int?), int? meterId = default(int?), double? nativeUse = default(double?), UnitChild nativeUseUnit = default(UnitChild), double? directCost = default(double?), UnitChild directCostUnit = default(UnitChild), double? nativeUseUnitCost = default(double?), double? nativeUsePerDay = default(double?), double? directCostPerDay = default(double?), double? nativeBilledDemand = default(double?), UnitChild nativeBilledDemandUnit = default(UnitChild), double? nativeActualDemand = default(double?), UnitChild nativeActualDemandUnit = default(UnitChild))
        {
            // The constructor has thirteen optional parameters, many of them double? values next
            // to UnitChild ones. Naming the arguments avoids silently swapping two numbers of the
            // same type, which would still compile.
            AccountId = accountId;
            MeterId = meterId;
            NativeUse = nativeUse;
            NativeUseUnit = nativeUseUnit;
            DirectCost = directCost;
            DirectCostUnit = directCostUnit;
            NativeUseUnitCost = nativeUseUnitCost;
            NativeUsePerDay = nativeUsePerDay;
            DirectCostPerDay = directCostPerDay;
            NativeBilledDemand = nativeBilledDemand;
            NativeBilledDemandUnit = nativeBilledDemandUnit;
            NativeActualDemand = nativeActualDemand;
            NativeActualDemandUnit = nativeActualDemandUnit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "nativeUse")]
        public double? NativeUse { get; set; }

        /// <summary>
        /// The unit for NativeUse. The two are separate properties, so updating one does not change
        /// the other.
        /// </summary>
        [JsonProperty(PropertyName = "nativeUseUnit")]
        public UnitChild NativeUseUnit { get; set; }

        [JsonProperty(PropertyName = "directCost")]
        public double? DirectCost { get; set; }

        [JsonProperty(PropertyName = "directCostUnit")]
        public UnitChild DirectCostUnit { get; set; }

        /// <summary>
        /// Stored as supplied; this class neither computes nor checks any relation to NativeUse or
        /// DirectCost.
        /// </summary>
        [JsonProperty(PropertyName = "nativeUseUnitCost")]
        public double? NativeUseUnitCost { get; set; }

        /// <summary>
        /// Like DirectCostPerDay, this is held as its own value rather than calculated, since this
        /// class has no day count.
        /// </summary>
        [JsonProperty(PropertyName = "nativeUsePerDay")]
        public double? NativeUsePerDay { get; set; }

        [JsonProperty(PropertyName = "directCostPerDay")]
        public double? DirectCostPerDay { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemand")]
        public double? NativeBilledDemand { get; set; }

        [JsonProperty(PropertyName = "nativeBilledDemandUnit")]
        public UnitChild NativeBilledDemandUnit { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemand")]
        public double? NativeActualDemand { get; set; }

        [JsonProperty(PropertyName = "nativeActualDemandUnit")]
        public UnitChild NativeActualDemandUnit { get; set; }
    }
}
