/*
 * Describes a meter as a search result: the summary meter fields plus a nested AddressChild and
 * the current and previous serial numbers, each bound to JSON by its attribute name. It has a
 * Validate method, and that method checks only the address. The class still repeats the MeterChild
 * properties rather than inheriting them.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    public class MeterChildSearch
    {
        /// <summary>
        /// Initializes a new instance of the MeterChildSearch class.
        /// </summary>
        public MeterChildSearch()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterChildSearch class.
        /// </summary>
        public MeterChildSearch(AddressChild meterAddress = default(AddressChild), string serialNumber = default(string), string previousSerialNumber = default(string), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), CommodityChild commodity = default(CommodityChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // The constructor only assigns values and runs no checks, so Validate has to be called
            // separately before relying on the address.
            MeterAddress = meterAddress;
            SerialNumber = serialNumber;
            PreviousSerialNumber = previousSerialNumber;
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

        [JsonProperty(PropertyName = "meterAddress")]
        public AddressChild MeterAddress { get; set; }

        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// PreviousSerialNumber is an independent string; nothing here compares it with
        /// SerialNumber or requires either one to be set.
        /// </summary>
        [JsonProperty(PropertyName = "previousSerialNumber")]
        public string PreviousSerialNumber { get; set; }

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

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null address is allowed and skips the check entirely, so an instance with no
            // address always passes Validate.
            if (MeterAddress != null)
            {
                // Any ValidationException raised by AddressChild.Validate reaches the caller
                // unchanged; the serial numbers, codes and flags are never checked.
                MeterAddress.Validate();
            }
        }
    }
}
