using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One destination of a fixed percentage split. All three fields are value types, so if one is
    /// left unset it is sent as 0.
    /// </summary>
    public class FixedPercentage
    {
        /// <summary>
        /// Initializes a new instance of the FixedPercentage class.
        /// </summary>
        public FixedPercentage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedPercentage class.
        /// </summary>
        public FixedPercentage(int destinationAccountId, int destinationMeterId, double splitPercentage)
        {
            DestinationAccountId = destinationAccountId;
            DestinationMeterId = destinationMeterId;
            SplitPercentage = splitPercentage;
        }

        [JsonProperty(PropertyName = "destinationAccountId")]
        public int DestinationAccountId { get; set; }

        [JsonProperty(PropertyName = "destinationMeterId")]
        public int DestinationMeterId { get; set; }

        /// <summary>
        /// Double with no range check in Validate, so values above 100 or below 0 are not rejected
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "splitPercentage")]
        public double SplitPercentage { get; set; }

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
