namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// PUT
    /// </summary>
    public partial class MeterSerialNumberHistoryChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterSerialNumberHistoryChild
        /// class.
        /// </summary>
        public MeterSerialNumberHistoryChild()
        {
            // The class summary reads PUT, and this type is what MeterResponse and
            // MeterSerialNumberHistoryResponse carry in their serialNumberHistory field.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterSerialNumberHistoryChild
        /// class.
        /// </summary>
        /// <param name="previousSerialNumber">The previous meter serial
        /// number</param>
        /// <param name="serialNumberChangeDate">The date the meter serial
        /// number change occurred</param>
        public MeterSerialNumberHistoryChild(string previousSerialNumber = default(string), System.DateTime? serialNumberChangeDate = default(System.DateTime?))
        {
            // Both fields are optional and unchecked, so a history entry with a null previous
            // serial number or a null change date is accepted.
            PreviousSerialNumber = previousSerialNumber;
            SerialNumberChangeDate = serialNumberChangeDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The previous meter serial number
        /// </summary>
        [JsonProperty(PropertyName = "previousSerialNumber")]
        public string PreviousSerialNumber { get; set; }

        /// <summary>
        /// The date the meter serial number change occurred
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberChangeDate")]
        public System.DateTime? SerialNumberChangeDate { get; set; }
    }
}
