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
    /// EnergyStarSubmissionRequest
    /// </summary>
    public partial class EnergyStarSubmissionRequest
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarSubmissionRequest class.
        /// </summary>
        public EnergyStarSubmissionRequest() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarSubmissionRequest class.
        /// </summary>
        public EnergyStarSubmissionRequest(IList<EnergyStarSubmissionPlaceChild> places)
        {
            // Places is required, but the constructor accepts null. The check happens only in
            // Validate.
            Places = places;
        }

        /// <summary>
        /// Places
        /// </summary>
        [JsonProperty(PropertyName = "places")]
        public IList<EnergyStarSubmissionPlaceChild> Places { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null list is rejected, but an empty list passes.
            if (Places == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Places");
            }
            if (Places != null)
            {
                // Null elements are skipped without error. The first element that fails stops the
                // loop with its exception, so any later elements are left unchecked.
                foreach (var element in Places)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
