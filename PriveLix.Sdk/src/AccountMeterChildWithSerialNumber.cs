using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Same fields as AccountMeterChild plus a serial number. It does not inherit from that type,
    /// so a field added to one must be added to the other by hand.
    /// </summary>
    public class AccountMeterChildWithSerialNumber
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterChildWithSerialNumber
        /// class.
        /// </summary>
        public AccountMeterChildWithSerialNumber() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterChildWithSerialNumber
        /// class.
        /// </summary>
        public AccountMeterChildWithSerialNumber(string serialNumber = default(string), int? accountMeterId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), PlaceChild place = default(PlaceChild), CommodityChild commodity = default(CommodityChild), GeneralLedgerChild meterGeneralLedger = default(GeneralLedgerChild), VendorTypeChild vendorType = default(VendorTypeChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // The serial number is the first constructor parameter here, unlike the shared fields,
            // so callers using positional arguments must not reuse an AccountMeterChild argument
            // order.
            SerialNumber = serialNumber;
            AccountMeterId = accountMeterId;
            // Start and end dates are copied as given; nothing checks that the start comes before
            // the end.
            StartDate = startDate;
            EndDate = endDate;
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            // Nested objects are held by reference, not copied.
            Place = place;
            Commodity = commodity;
            MeterGeneralLedger = meterGeneralLedger;
            VendorType = vendorType;
            // Null flags mean "not sent" rather than false.
            Active = active;
            IsCalculatedMeter = isCalculatedMeter;
            IsSplitParentMeter = isSplitParentMeter;
            IsSplitChildMeter = isSplitChildMeter;
        }

        /// <summary>
        /// Gets or sets serialNumber
        /// </summary>
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets accountMeterId
        /// </summary>
        [JsonProperty(PropertyName = "accountMeterId")]
        public int? AccountMeterId { get; set; }

        /// <summary>
        /// Gets or sets startDate
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets endDate
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets meterId
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// Gets or sets meterCode
        /// </summary>
        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        /// <summary>
        /// Gets or sets meterInfo
        /// </summary>
        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        /// <summary>
        /// Gets or sets place
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// Gets or sets commodity
        /// </summary>
        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        /// <summary>
        /// Gets or sets meterGeneralLedger
        /// </summary>
        [JsonProperty(PropertyName = "meterGeneralLedger")]
        public GeneralLedgerChild MeterGeneralLedger { get; set; }

        /// <summary>
        /// Gets or sets vendorType
        /// </summary>
        [JsonProperty(PropertyName = "vendorType")]
        public VendorTypeChild VendorType { get; set; }

        /// <summary>
        /// Gets or sets active
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// Gets or sets isCalculatedMeter
        /// </summary>
        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        /// <summary>
        /// Gets or sets isSplitParentMeter
        /// </summary>
        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        /// <summary>
        /// Gets or sets isSplitChildMeter
        /// </summary>
        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

    }
}
