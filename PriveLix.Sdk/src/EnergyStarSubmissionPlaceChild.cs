using PriveLix;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using Microsoft.Rest;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarSubmissionPlaceChild
    /// </summary>
    public partial class EnergyStarSubmissionPlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarSubmissionPlaceChild
        /// class.
        /// </summary>
        public EnergyStarSubmissionPlaceChild() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarSubmissionPlaceChild
        /// class.
        /// </summary>
        public EnergyStarSubmissionPlaceChild(int placeId, IList<int?> submissionPeriods)
        {
            // PlaceId is a plain int, so it is always sent, as 0 if never set. SubmissionPeriods
            // is required, but the constructor does not check it.
            PlaceId = placeId;
            SubmissionPeriods = submissionPeriods;
        }

        /// <summary>
        /// Place Id
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int PlaceId { get; set; }

        /// <summary>
        /// Submission Periods
        /// </summary>
        [JsonProperty(PropertyName = "submissionPeriods")]
        public IList<int?> SubmissionPeriods { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null list is rejected. An empty list and null periods inside it pass.
            if (SubmissionPeriods == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SubmissionPeriods");
            }
        }
    }
}
