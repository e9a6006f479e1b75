using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Unit cost with its unit id. Both are value types, so Validate has nothing to check.
    /// </summary>
    public class FixedUnitCostRequest
    {
        /// <summary>
        /// Initializes a new instance of the FixedUnitCostRequest class.
        /// </summary>
        public FixedUnitCostRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedUnitCostRequest class.
        /// </summary>
        public FixedUnitCostRequest(double unitCost, int unitId)
        {
            UnitCost = unitCost;
            UnitId = unitId;
        }

        [JsonProperty(PropertyName = "unitCost")]
        public double UnitCost { get; set; }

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
