namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A bill split record based on the place floor area or a custom place size property.
    /// </summary>
    public partial class FloorAreaSplit
    {
        /// <summary>
        /// Initializes a new instance of the FloorAreaSplit class.
        /// </summary>
        public FloorAreaSplit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FloorAreaSplit class.
        /// </summary>
        public FloorAreaSplit(int destinationAccountId, int destinationMeterId, string placeSizePropertyName = default(string))
        {
            DestinationAccountId = destinationAccountId;
            DestinationMeterId = destinationMeterId;
            PlaceSizePropertyName = placeSizePropertyName;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "destinationAccountId")]
        public int DestinationAccountId { get; set; }

        [JsonProperty(PropertyName = "destinationMeterId")]
        public int DestinationMeterId { get; set; }

        [JsonProperty(PropertyName = "placeSizePropertyName")]
        public string PlaceSizePropertyName { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
