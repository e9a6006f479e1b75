using Microsoft.Rest;
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Account-to-meter link as nested in other responses. Every member is nullable, so a field the
    /// service leaves out stays null rather than taking a default such as 0 or false.
    /// </summary>
    public class AccountMeterChild
    {
        /// <summary>
        /// Initializes a new instance of the AccountMeterChild class.
        /// </summary>
        public AccountMeterChild() { }

        /// <summary>
        /// Initializes a new instance of the AccountMeterChild class.
        /// </summary>
        public AccountMeterChild(int? accountMeterId = default(int?), DateTime? startDate = default(DateTime?), DateTime? endDate = default(DateTime?), int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), PlaceChild place = default(PlaceChild), CommodityChild commodity = default(CommodityChild), GeneralLedgerChild meterGeneralLedger = default(GeneralLedgerChild), VendorTypeChild vendorType = default(VendorTypeChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?))
        {
            // Each argument goes straight into its property with no checks, so a null argument
            // gives a null property and is sent as JSON null unless the serializer settings skip
            // nulls.
            AccountMeterId = accountMeterId;
            StartDate = startDate;
            // A null end date is kept as null and is not replaced with any default value.
            EndDate = endDate;
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            // The nested objects are kept by reference, so later changes to the passed object show
            // through this property.
            Place = place;
            Commodity = commodity;
            MeterGeneralLedger = meterGeneralLedger;
            VendorType = vendorType;
            // The four flags are nullable, so null means "not sent" and must be told apart from
            // false.
            Active = active;
            IsCalculatedMeter = isCalculatedMeter;
            IsSplitParentMeter = isSplitParentMeter;
            IsSplitChildMeter = isSplitChildMeter;
        }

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
