/*
 * Holds one vendor's id, code and info text with its list of user-defined field entries.
 * Newtonsoft.Json binds each property to the camelCase name in its attribute.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class VendorUDFResponse
    {
        public VendorUDFResponse() { }

        public VendorUDFResponse(int? vendorId = null, string vendorCode = null, string vendorInfo = null, IList<UDFFieldChild> udfs = null)
        {
            VendorId = vendorId;
            VendorCode = vendorCode;
            VendorInfo = vendorInfo;
            Udfs = udfs;
        }

        [JsonProperty(PropertyName = "vendorId")]
        public int? VendorId { get; set; }

        [JsonProperty(PropertyName = "vendorCode")]
        public string VendorCode { get; set; }

        [JsonProperty(PropertyName = "vendorInfo")]
        public string VendorInfo { get; set; }

        /// <summary>
        /// Null when the payload omits the list. The constructor stores the caller's list reference
        /// as given.
        /// </summary>
        [JsonProperty(PropertyName = "udfs")]
        public IList<UDFFieldChild> Udfs { get; set; }
    }
}
