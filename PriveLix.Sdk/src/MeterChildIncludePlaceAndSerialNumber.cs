/*
 * Adds a serial number and the parent PlaceChild to the summary meter fields, binding each
 * property to the JSON name in its attribute. Like the other variants, it repeats the MeterChild
 * properties rather than inheriting them. It has no Validate method, so string lengths and nulls
 * go unchecked on the client side.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    public class MeterChildIncludePlaceAndSerialNumber
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludePlaceAndSerialNumber class.
        /// </summary>
        public MeterChildIncludePlaceAndSerialNumber()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterChildIncludePlaceAndSerialNumber class.
        /// </summary>
        public MeterChildIncludePlaceAndSerialNumber(string serialNumber = default(string), PlaceChild parentPlace = default(PlaceChild), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // Serial number and parent place are the first two positional parameters; all
            // parameters are optional and default to null.
            SerialNumber = serialNumber;
            ParentPlace = parentPlace;
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterType = meterType;
            Commodity = commodity;
            Active = active;
            IsCalculatedMeter = isCalculatedMeter;
            IsSplitParentMeter = isSplitParentMeter;
            IsSplitChildMeter = isSplitChildMeter;
        }

        /// <summary>
        /// SerialNumber is free text here, and this class enforces no length or format rule on it.
        /// </summary>
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// ParentPlace is held by reference, so later changes to the PlaceChild object that was
        /// passed in show through this property.
        /// </summary>
        [JsonProperty(PropertyName = "parentPlace")]
        public PlaceChild ParentPlace { get; set; }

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

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
