/*
 * Describes one meter of a bill view, carried in the BillViewResponse.Meters list. Json.NET builds
 * nested objects for the meter type, commodity, rate, place and general ledger entry, so one meter
 * JSON object expands into several child objects. Keys that are not present leave their properties
 * null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BillViewMeterChild
    {
        /// <summary>
        /// Initializes a new instance of the BillViewMeterChild class.
        /// </summary>
        public BillViewMeterChild() { }

        /// <summary>
        /// Initializes a new instance of the BillViewMeterChild class.
        /// </summary>
        public BillViewMeterChild(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), string serialNumber = default(string), RateChild rate = default(RateChild), PlaceChild place = default(PlaceChild), GeneralLedgerChild generalLedger = default(GeneralLedgerChild))
        {
            // Every parameter is optional and defaults to null. Each assignment is independent of
            // the others, so any subset can be set by naming arguments.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterType = meterType;
            Commodity = commodity;
            SerialNumber = serialNumber;
            Rate = rate;
            Place = place;
            GeneralLedger = generalLedger;
        }

        /// <summary>
        /// A meter sent without meterId deserializes with MeterId null, not 0, so check HasValue
        /// before using it as a key.
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "meterType")]
        public MeterTypeChild MeterType { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty(PropertyName = "rate")]
        public RateChild Rate { get; set; }

        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// GeneralLedgerChild is shared with BillViewAccountChild and BodylineChild, so a change to
        /// that type affects all three.
        /// </summary>
        [JsonProperty(PropertyName = "generalLedger")]
        public GeneralLedgerChild GeneralLedger { get; set; }

    }
}
