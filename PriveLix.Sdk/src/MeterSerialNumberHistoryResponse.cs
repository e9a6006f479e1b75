namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// The response for the Meter Serial Number History API method
    /// </summary>
    public partial class MeterSerialNumberHistoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// MeterSerialNumberHistoryResponse class.
        /// </summary>
        public MeterSerialNumberHistoryResponse()
        {
            // This response carries only the meter id, the current serial number and a single
            // history entry, not the full meter.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// MeterSerialNumberHistoryResponse class.
        /// </summary>
        /// <param name="meterId">The Meter ID</param>
        /// <param name="serialNumber">The new meter serial number</param>
        /// <param name="serialNumberHistory">PUT</param>
        public MeterSerialNumberHistoryResponse(int? meterId = default(int?), string serialNumber = default(string), MeterSerialNumberHistoryChild serialNumberHistory = default(MeterSerialNumberHistoryChild))
        {
            // MeterId is an int?, so a response without meterId gives null, not 0.
            MeterId = meterId;
            SerialNumber = serialNumber;
            // SerialNumberHistory holds one entry, so only the most recent change can appear in
            // this response.
            SerialNumberHistory = serialNumberHistory;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The Meter ID
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// The new meter serial number
        /// </summary>
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// PUT
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberHistory")]
        public MeterSerialNumberHistoryChild SerialNumberHistory { get; set; }
    }
}
