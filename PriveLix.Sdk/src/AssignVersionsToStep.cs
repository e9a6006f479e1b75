using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// AssignVersionsToStep
    /// </summary>
    public class AssignVersionsToStep
    {
        /// <summary>
        /// Initializes a new instance of the AssignVersionsToStep class.
        /// </summary>
        public AssignVersionsToStep()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AssignVersionsToStep class.
        /// </summary>
        public AssignVersionsToStep(IList<int?> calculateBillVersionIds = null)
        {
            // Stores the list reference that the caller passes.
            CalculateBillVersionIds = calculateBillVersionIds;
        }

        /// <summary>
        /// The list itself may be null, and it is then sent as JSON null. Its items are nullable
        /// ints.
        /// </summary>
        [JsonProperty(PropertyName = "calculateBillVersionIds")]
        public IList<int?> CalculateBillVersionIds { get; set; }

    }
}
