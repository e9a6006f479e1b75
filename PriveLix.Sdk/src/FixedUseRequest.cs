using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Fixed use amount with its unit id. Both are value types, so Validate has nothing to check.
    /// </summary>
    public class FixedUseRequest
    {
        /// <summary>
        /// Initializes a new instance of the FixedUseRequest class.
        /// </summary>
        public FixedUseRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedUseRequest class.
        /// </summary>
        public FixedUseRequest(double fixedUseAmount, int unitId)
        {
            FixedUseAmount = fixedUseAmount;
            UnitId = unitId;
        }

        [JsonProperty(PropertyName = "fixedUseAmount")]
        public double FixedUseAmount { get; set; }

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
