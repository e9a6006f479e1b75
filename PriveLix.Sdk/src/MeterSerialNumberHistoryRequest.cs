namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// POST
    /// </summary>
    public partial class MeterSerialNumberHistoryRequest
    {
        /// <summary>
        /// Initializes a new instance of the MeterSerialNumberHistoryRequest
        /// class.
        /// </summary>
        public MeterSerialNumberHistoryRequest()
        {
            // The parameterless constructor leaves NewSerialNumber null, so Validate throws until
            // the property is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterSerialNumberHistoryRequest
        /// class.
        /// </summary>
        /// <param name="serialNumberChangeDate">The date the meter serial
        /// number change occurred. If no date is provided, the last change
        /// date defaults to the date the POST method was called.</param>
        /// <param name="newSerialNumber">Required. The new meter serial
        /// number</param>
        public MeterSerialNumberHistoryRequest(string newSerialNumber, System.DateTime? serialNumberChangeDate = default(System.DateTime?))
        {
            // NewSerialNumber is stored even when null. The null check happens only when Validate
            // is called, not here.
            NewSerialNumber = newSerialNumber;
            // A null date is left out of the request or sent as null, depending on null handling.
            // The parameter comment says the service then uses the date of the POST call.
            SerialNumberChangeDate = serialNumberChangeDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Required. The new meter serial number
        /// </summary>
        [JsonProperty(PropertyName = "newSerialNumber")]
        public string NewSerialNumber { get; set; }

        /// <summary>
        /// The date the meter serial number change occurred. If no date is
        /// provided, the last change date defaults to the date the POST method
        /// was called.
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberChangeDate")]
        public System.DateTime? SerialNumberChangeDate { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected. An empty or whitespace serial number passes this check.
            if (NewSerialNumber == null)
            {
                // The property name in the exception is the C# name, NewSerialNumber, not the JSON
                // name newSerialNumber.
                throw new ValidationException(ValidationRules.CannotBeNull, "NewSerialNumber");
            }
        }
    }
}
