namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The Place Submission type schema.
    /// </summary>
    public partial class PlaceSubmissionTypeRequest
    {
        /// <summary>
        /// Initializes a new instance of the PlaceSubmissionTypeRequest
        /// class.
        /// </summary>
        public PlaceSubmissionTypeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceSubmissionTypeRequest
        /// class.
        /// </summary>
        /// <param name="submissionType">Place submissionType, either
        /// "CheckBillLevel" or "ContractLevel"</param>
        /// <param name="placeIds">Place Id's being provided for use with
        /// submmission type</param>
        public PlaceSubmissionTypeRequest(string submissionType = default(string), System.Collections.Generic.IList<int?> placeIds = default(System.Collections.Generic.IList<int?>))
        {
            // This class has no Validate method. SubmissionType is not checked against the two
            // documented values before sending, so any string or null goes out as given.
            SubmissionType = submissionType;
            // The list elements are nullable ints, so a null entry serializes as JSON null.
            // Duplicates are not removed, and the caller's list instance is kept as is.
            PlaceIds = placeIds;
        }

        /// <summary>
        /// Gets or sets place submissionType, either "CheckBillLevel" or
        /// "ContractLevel"
        /// </summary>
        [JsonProperty(PropertyName = "submissionType")]
        public string SubmissionType { get; set; }

        /// <summary>
        /// Gets or sets place Id's being provided for use with submmission
        /// type
        /// </summary>
        [JsonProperty(PropertyName = "placeIds")]
        public System.Collections.Generic.IList<int?> PlaceIds { get; set; }

    }
}
