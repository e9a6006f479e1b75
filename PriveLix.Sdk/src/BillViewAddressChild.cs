/*
 * Holds a postal address inside bill views. Both BillViewAccountChild.Address and
 * BillViewVendorChild.Address use this type, so renaming a key or property here changes both
 * payloads. Json.NET creates the object through the parameterless constructor and sets properties
 * by their JsonProperty names, leaving keys that are absent as null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class BillViewAddressChild
    {
        /// <summary>
        /// Initializes a new instance of the BillViewAddressChild class.
        /// </summary>
        public BillViewAddressChild() { }

        /// <summary>
        /// Initializes a new instance of the BillViewAddressChild class.
        /// </summary>
        public BillViewAddressChild(int? addressTypeId = default(int?), string line1 = default(string), string line2 = default(string), string line3 = default(string), string city = default(string), string state = default(string), string country = default(string), string postalCode = default(string))
        {
            // All arguments are optional and default to null, so new BillViewAddressChild(city:
            // "X") sets City alone and leaves the other seven properties null.
            AddressTypeId = addressTypeId;
            Line1 = line1;
            Line2 = line2;
            Line3 = line3;
            City = city;
            State = state;
            Country = country;
            PostalCode = postalCode;
        }

        /// <summary>
        /// AddressTypeId is the only non-string field here. As an int? it stays null when the key
        /// is missing, rather than reading as 0.
        /// </summary>
        [JsonProperty(PropertyName = "addressTypeId")]
        public int? AddressTypeId { get; set; }

        [JsonProperty(PropertyName = "line1")]
        public string Line1 { get; set; }

        [JsonProperty(PropertyName = "line2")]
        public string Line2 { get; set; }

        [JsonProperty(PropertyName = "line3")]
        public string Line3 { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }

    }
}
