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
    /// EnergyStarPlaceHierarchyResponse
    /// </summary>
    public partial class EnergyStarPlaceHierarchyResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceHierarchyResponse
        /// class.
        /// </summary>
        public EnergyStarPlaceHierarchyResponse() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceHierarchyResponse
        /// class.
        /// </summary>
        public EnergyStarPlaceHierarchyResponse(PlaceChild place = default(PlaceChild), PlaceSizeChild placeSize = default(PlaceSizeChild), SubmissionTypeResponse placeSubmissionType = default(SubmissionTypeResponse), string latestSubmissionStatus = default(string), System.DateTime? latestSubmissionDate = default(System.DateTime?), string latestMetricsRetrievalStatus = default(string), IList<EnergyStarPlaceMetricsResponse> metrics = default(IList<EnergyStarPlaceMetricsResponse>))
        {
            // The status values are free strings, not enums, and the latest date is nullable.
            // Metrics holds one entry per retrieved period, and the list may be null or empty.
            Place = place;
            PlaceSize = placeSize;
            PlaceSubmissionType = placeSubmissionType;
            LatestSubmissionStatus = latestSubmissionStatus;
            LatestSubmissionDate = latestSubmissionDate;
            LatestMetricsRetrievalStatus = latestMetricsRetrievalStatus;
            Metrics = metrics;
        }

        /// <summary>
        /// Place
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// Place Size
        /// </summary>
        [JsonProperty(PropertyName = "placeSize")]
        public PlaceSizeChild PlaceSize { get; set; }

        /// <summary>
        /// Place Submission Type
        /// </summary>
        [JsonProperty(PropertyName = "placeSubmissionType")]
        public SubmissionTypeResponse PlaceSubmissionType { get; set; }

        /// <summary>
        /// Latest Submission Status
        /// </summary>
        [JsonProperty(PropertyName = "latestSubmissionStatus")]
        public string LatestSubmissionStatus { get; set; }

        /// <summary>
        /// Latest Submission Date
        /// </summary>
        [JsonProperty(PropertyName = "latestSubmissionDate")]
        public System.DateTime? LatestSubmissionDate { get; set; }

        /// <summary>
        /// Latest Metrics Retrieval Status
        /// </summary>
        [JsonProperty(PropertyName = "latestMetricsRetrievalStatus")]
        public string LatestMetricsRetrievalStatus { get; set; }

        /// <summary>
        /// Metrics
        /// </summary>
        [JsonProperty(PropertyName = "metrics")]
        public IList<EnergyStarPlaceMetricsResponse> Metrics { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the nested place size is validated, and only when it is present. A null
            // PlaceSize is allowed, and every other field goes unchecked.
            if (PlaceSize != null)
            {
                PlaceSize.Validate();
            }
        }
    }
}
