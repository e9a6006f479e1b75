/*
 * Represents one body line of a bill view, held in BillViewResponse.BodyLines. Each line refers to
 * its account and meter only by integer id. It pairs a Value and a Cost, each with its own
 * UnitChild and its own info-only flag. Json.NET fills every property from camelCase keys and
 * leaves missing keys null. DisplayOrder is stored as a plain number, and nothing in this type
 * sorts lines by it.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BodylineChild
    {
        /// <summary>
        /// Initializes a new instance of the BodylineChild class.
        /// </summary>
        public BodylineChild() { }

        /// <summary>
        /// Initializes a new instance of the BodylineChild class.
        /// </summary>
        public BodylineChild(int? bodyLineId = default(int?), int? accountId = default(int?), int? meterId = default(int?), int? displayOrder = default(int?), string caption = default(string), double? value = default(double?), bool? valueIsInfoOnly = default(bool?), double? cost = default(double?), bool? costIsInfoOnly = default(bool?), UnitChild valueUnit = default(UnitChild), UnitChild costUnit = default(UnitChild), ObservationTypeChild observationType = default(ObservationTypeChild), GeneralLedgerChild generalLedger = default(GeneralLedgerChild))
        {
            // All thirteen arguments are optional and default to null. No property depends on
            // another, so the order of assignment has no effect.
            BodyLineId = bodyLineId;
            AccountId = accountId;
            MeterId = meterId;
            DisplayOrder = displayOrder;
            Caption = caption;
            Value = value;
            ValueIsInfoOnly = valueIsInfoOnly;
            Cost = cost;
            CostIsInfoOnly = costIsInfoOnly;
            ValueUnit = valueUnit;
            CostUnit = costUnit;
            ObservationType = observationType;
            GeneralLedger = generalLedger;
        }

        /// <summary>
        /// The key is "bodyLineId" with a capital L, while BodylineResponse uses "bodylineId".
        /// Serialization writes exactly these names, so output for one type never carries the
        /// other's key spelling.
        /// </summary>
        [JsonProperty(PropertyName = "bodyLineId")]
        public int? BodyLineId { get; set; }

        /// <summary>
        /// AccountId and MeterId are bare ids, where BodylineResponse holds full AccountChild and
        /// MeterChild objects. A line can be tied to an entry of BillViewResponse.Meters by
        /// comparing MeterId with BillViewMeterChild.MeterId.
        /// </summary>
        [JsonProperty(PropertyName = "accountId")]
        public int? AccountId { get; set; }

        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        /// <summary>
        /// Each amount has its own flag, so a line can have ValueIsInfoOnly true and CostIsInfoOnly
        /// false. This type only stores the flags and applies neither.
        /// </summary>
        [JsonProperty(PropertyName = "valueIsInfoOnly")]
        public bool? ValueIsInfoOnly { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "costIsInfoOnly")]
        public bool? CostIsInfoOnly { get; set; }

        /// <summary>
        /// ValueUnit describes Value and CostUnit describes Cost. Both have the same UnitChild
        /// type, so the property name is the only thing that tells them apart.
        /// </summary>
        [JsonProperty(PropertyName = "valueUnit")]
        public UnitChild ValueUnit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationTypeChild ObservationType { get; set; }

        [JsonProperty(PropertyName = "generalLedger")]
        public GeneralLedgerChild GeneralLedger { get; set; }

    }
}
