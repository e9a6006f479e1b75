namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class AccountAlertRequest
    {
        /// <summary>
        /// Initializes a new instance of the AccountAlertRequest class.
        /// </summary>
        public AccountAlertRequest()
        {
            // BeginDate, EndDate and AllowBillProcessing are value types, so here they hold
            // DateTime.MinValue and false until they are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountAlertRequest class.
        /// </summary>
        public AccountAlertRequest(System.DateTime beginDate, System.DateTime endDate, string message, bool allowBillProcessing)
        {
            // All four parameters are required. The two dates and the flag can't be null, so they
            // are always serialised.
            BeginDate = beginDate;
            EndDate = endDate;
            Message = message;
            AllowBillProcessing = allowBillProcessing;
            CustomInit();
        }

        partial void CustomInit();

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value goes out as DateTime.MinValue rather
        /// than being left out.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime EndDate { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "allowBillProcessing")]
        public bool AllowBillProcessing { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Message is the only field that can be null, so it is the only one checked. The dates
            // are not compared with each other.
            if (Message == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Message");
            }
        }
    }
}
