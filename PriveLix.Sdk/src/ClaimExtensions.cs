/*
 * Holds a claim as a type string and a value string, mapped to JSON by their JsonProperty names;
 * both default to null, and the constructors run CustomInit last.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
namespace PriveLix.Sdk.Models
{
    public partial class Claim
    {
        public Claim()
        {
          CustomInit();
        }
        public Claim(string claimType = default(string), string value = default(string))
        {
            ClaimType = claimType;
            Value = value;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "claimType")]
        public string ClaimType { get; set; }

        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }
}
