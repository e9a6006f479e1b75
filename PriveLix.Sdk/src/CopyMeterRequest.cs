namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Copy meter request
    /// </summary>
    public partial class CopyMeterRequest
    {
        /// <summary>
        /// Initializes a new instance of the CopyMeterRequest class.
        /// </summary>
        public CopyMeterRequest() { }

        /// <summary>
        /// Initializes a new instance of the CopyMeterRequest class.
        /// </summary>
        public CopyMeterRequest(int meterId, double percentage)
        {
            // Both values are non-nullable, so the parameterless constructor leaves them at zero
            // and sends zero.
            MeterId = meterId;
            Percentage = percentage;
        }

        [JsonProperty(PropertyName = "meterId")]
        public int MeterId { get; set; }

        /// <summary>
        /// Any double is accepted; Validate checks nothing, so range rules are left to the service.
        /// </summary>
        [JsonProperty(PropertyName = "percentage")]
        public double Percentage { get; set; }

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
