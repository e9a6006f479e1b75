using System;
using PriveLix;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarPlaceSubmissionStatusResponse
    /// </summary>
    public partial class EnergyStarPlaceSubmissionStatusResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarPlaceSubmissionStatusResponse class.
        /// </summary>
        public EnergyStarPlaceSubmissionStatusResponse() { }

        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarPlaceSubmissionStatusResponse class.
        /// </summary>
        public EnergyStarPlaceSubmissionStatusResponse(int? placeId = default(int?), string placeInfo = default(string), string placeCode = default(string), SubmissionTypeResponse placeSubmissionType = default(SubmissionTypeResponse), PlaceSizeChild placeSize = default(PlaceSizeChild), IList<EnergyStarPlaceSubmissionStatusChild> placeSubmissionStatus = default(IList<EnergyStarPlaceSubmissionStatusChild>))
        {
            // This carries one place's identity with its status for each submitted period. All
            // values are optional.
            PlaceId = placeId;
            PlaceInfo = placeInfo;
            PlaceCode = placeCode;
            PlaceSubmissionType = placeSubmissionType;
            PlaceSize = placeSize;
            PlaceSubmissionStatus = placeSubmissionStatus;
        }

        /// <summary>
        /// Place Id
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        /// <summary>
        /// Place Name
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Place Code
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Place Submission Type
        /// </summary>
        [JsonProperty(PropertyName = "placeSubmissionType")]
        public SubmissionTypeResponse PlaceSubmissionType { get; set; }

        /// <summary>
        /// Place Size
        /// </summary>
        [JsonProperty(PropertyName = "placeSize")]
        public PlaceSizeChild PlaceSize { get; set; }

        /// <summary>
        /// Place Submission Status
        /// </summary>
        [JsonProperty(PropertyName = "placeSubmissionStatus")]
        public IList<EnergyStarPlaceSubmissionStatusChild> PlaceSubmissionStatus { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the nested place size is validated, and only when it is present. The status
            // list is not inspected.
            if (PlaceSize != null)
            {
                PlaceSize.Validate();
            }
        }
    }
}
