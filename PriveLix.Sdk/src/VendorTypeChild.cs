/*
 * Carries a vendor type's numeric id and code as a model mapped to JSON. Both values are nullable,
 * so a field missing from the payload stays null.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class VendorTypeChild
    {
        public VendorTypeChild() { }

        public VendorTypeChild(int? vendorTypeId = null, string vendorTypeCode = null)
        {
            VendorTypeId = vendorTypeId;
            VendorTypeCode = vendorTypeCode;
        }

        [JsonProperty(PropertyName = "vendorTypeId")]
        public int? VendorTypeId { get; set; }

        [JsonProperty(PropertyName = "vendorTypeCode")]
        public string VendorTypeCode { get; set; }
    }
}
