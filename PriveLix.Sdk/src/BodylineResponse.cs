/*
 * Carries one body line together with the BillId it belongs to, plus full nested records for its
 * commodity, meter, account, general ledger entry, observation type and units. In contrast, the
 * body lines inside BillViewResponse hold only account and meter ids. Json.NET maps each camelCase
 * key to a nullable property, so partial JSON leaves unsent fields null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BodylineResponse
    {
        /// <summary>
        /// Initializes a new instance of the BodylineResponse class.
        /// </summary>
        public BodylineResponse() { }

        /// <summary>
        /// Initializes a new instance of the BodylineResponse class.
        /// </summary>
        public BodylineResponse(int? bodylineId = default(int?), int? billId = default(int?), double? value = default(double?), double? cost = default(double?), int? displayOrder = default(int?), string caption = default(string), string helpTag = default(string), CommodityChild commodity = default(CommodityChild), MeterChild meter = default(MeterChild), AccountChild account = default(AccountChild), GeneralLedgerChild generalLedger = default(GeneralLedgerChild), ObservationTypeChild observationType = default(ObservationTypeChild), UnitChild unit = default(UnitChild), UnitChild costUnit = default(UnitChild))
        {
            // All fourteen arguments are optional and default to null. Nested child objects are
            // kept by reference, not copied.
            BodylineId = bodylineId;
            BillId = billId;
            // Value and Cost are nullable doubles with no info-only flags, unlike BodylineChild.
            Value = value;
            Cost = cost;
            DisplayOrder = displayOrder;
            Caption = caption;
            HelpTag = helpTag;
            Commodity = commodity;
            Meter = meter;
            Account = account;
            GeneralLedger = generalLedger;
            ObservationType = observationType;
            Unit = unit;
            CostUnit = costUnit;
        }

        /// <summary>
        /// The key is spelled "bodylineId" with a lower-case l, unlike BodylineChild's
        /// "bodyLineId", and serialization writes it exactly as given here.
        /// </summary>
        [JsonProperty(PropertyName = "bodylineId")]
        public int? BodylineId { get; set; }

        /// <summary>
        /// BillId links the line to a bill, such as one identified by BillViewResponse.BillId.
        /// Without a billId key it stays null.
        /// </summary>
        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "helpTag")]
        public string HelpTag { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "generalLedger")]
        public GeneralLedgerChild GeneralLedger { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationTypeChild ObservationType { get; set; }

        /// <summary>
        /// The value's unit sits under the key "unit" here but under "valueUnit" in BodylineChild.
        /// Moving a line from one shape to the other therefore means copying Unit into ValueUnit.
        /// </summary>
        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

    }
}
