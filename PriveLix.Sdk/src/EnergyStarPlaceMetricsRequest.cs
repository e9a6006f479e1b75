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
    /// EnergyStarPlaceMetricsRequest
    /// </summary>
    public partial class EnergyStarPlaceMetricsRequest
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceMetricsRequest
        /// class.
        /// </summary>
        public EnergyStarPlaceMetricsRequest() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceMetricsRequest
        /// class.
        /// </summary>
        public EnergyStarPlaceMetricsRequest(int beginPeriod, IList<int?> placeIds, int? endPeriod = default(int?))
        {
            // BeginPeriod is a required plain int, so it is always serialized, as 0 if never set.
            // EndPeriod is optional.
            BeginPeriod = beginPeriod;
            EndPeriod = endPeriod;
            PlaceIds = placeIds;
        }

        /// <summary>
        /// Energy Star Begin Period
        /// </summary>
        [JsonProperty(PropertyName = "beginPeriod")]
        public int BeginPeriod { get; set; }

        /// <summary>
        /// Energy Star End Period
        /// </summary>
        [JsonProperty(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

        /// <summary>
        /// Place Ids
        /// </summary>
        [JsonProperty(PropertyName = "placeIds")]
        public IList<int?> PlaceIds { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only a null list is rejected. An empty list passes, and so do null entries inside
            // it.
            if (PlaceIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "PlaceIds");
            }
        }
    }
}
