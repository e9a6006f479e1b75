namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class RouteRequest
    {
        /// <summary>
        /// Initializes a new instance of the RouteRequest class.
        /// </summary>
        public RouteRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RouteRequest class.
        /// </summary>
        /// <param name="routeInfo">Required.
        /// </param>
        /// <param name="routeCode">Optional.
        /// </param>
        /// <param name="meterIds">Required.
        /// </param>
        public RouteRequest(string routeInfo, System.Collections.Generic.IList<int?> meterIds, string routeCode = default(string))
        {
            // The constructor does not enforce the required fields; only Validate rejects a null
            // RouteInfo or MeterIds.
            RouteInfo = routeInfo;
            RouteCode = routeCode;
            MeterIds = meterIds;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "routeInfo")]
        public string RouteInfo { get; set; }

        [JsonProperty(PropertyName = "routeCode")]
        public string RouteCode { get; set; }

        /// <summary>
        /// Entries in the list are nullable ints, and Validate checks only that the list itself is
        /// non-null, not what it contains.
        /// </summary>
        [JsonProperty(PropertyName = "meterIds")]
        public System.Collections.Generic.IList<int?> MeterIds { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Both required fields are checked for null before any length checks run, so a null
            // gives CannotBeNull rather than a length error.
            if (RouteInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "RouteInfo");
            }
            // An empty MeterIds list passes validation; only null is rejected.
            if (MeterIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterIds");
            }
            if (RouteInfo != null)
            {
                // RouteInfo allows at most 32 characters, so a 33-character value throws
                // MaxLength.
                if (RouteInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RouteInfo", 32);
                }
                if (RouteInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RouteInfo", 0);
                }
            }
            if (RouteCode != null)
            {
                // RouteCode is optional but is capped at 16 characters when present.
                if (RouteCode.Length > 16)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "RouteCode", 16);
                }
                if (RouteCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "RouteCode", 0);
                }
            }
        }
    }
}
