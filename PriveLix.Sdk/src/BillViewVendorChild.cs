/*
 * Holds the vendor under BillViewAccountChild.Vendor: an id, a code, info text and an address of
 * the same BillViewAddressChild type the account uses. Json.NET fills the nullable properties from
 * matching camelCase keys.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BillViewVendorChild
    {
        /// <summary>
        /// Initializes a new instance of the BillViewVendorChild class.
        /// </summary>
        public BillViewVendorChild() { }

        /// <summary>
        /// Initializes a new instance of the BillViewVendorChild class.
        /// </summary>
        public BillViewVendorChild(int? vendorId = default(int?), string vendorCode = default(string), string vendorInfo = default(string), BillViewAddressChild address = default(BillViewAddressChild))
        {
            // Arguments default to null. The address is kept by reference, so passing one instance
            // to both the account and the vendor makes them share it.
            VendorId = vendorId;
            VendorCode = vendorCode;
            VendorInfo = vendorInfo;
            Address = address;
        }

        [JsonProperty(PropertyName = "vendorId")]
        public int? VendorId { get; set; }

        [JsonProperty(PropertyName = "vendorCode")]
        public string VendorCode { get; set; }

        [JsonProperty(PropertyName = "vendorInfo")]
        public string VendorInfo { get; set; }

        [JsonProperty(PropertyName = "address")]
        public BillViewAddressChild Address { get; set; }

    }
}
