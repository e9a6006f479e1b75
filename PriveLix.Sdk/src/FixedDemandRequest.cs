using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Fixed demand amount with its unit id. Both are value types, so they cannot be null and
    /// Validate has nothing to check.
    /// </summary>
    public class FixedDemandRequest
    {
        /// <summary>
        /// Initializes a new instance of the FixedDemandRequest class.
        /// </summary>
        public FixedDemandRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedDemandRequest class.
        /// </summary>
        public FixedDemandRequest(double fixedDemandAmount, int unitId)
        {
            FixedDemandAmount = fixedDemandAmount;
            UnitId = unitId;
        }

        [JsonProperty(PropertyName = "fixedDemandAmount")]
        public double FixedDemandAmount { get; set; }

        [JsonProperty(PropertyName = "unitId")]
        public int UnitId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
