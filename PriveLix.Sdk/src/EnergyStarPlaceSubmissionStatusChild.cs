using PriveLix;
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
    /// EnergyStarPlaceSubmissionStatusChild
    /// </summary>
    public partial class EnergyStarPlaceSubmissionStatusChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarPlaceSubmissionStatusChild class.
        /// </summary>
        public EnergyStarPlaceSubmissionStatusChild() { }

        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarPlaceSubmissionStatusChild class.
        /// </summary>
        public EnergyStarPlaceSubmissionStatusChild(int? submissionPeriod = default(int?), string submissionPeriodDisplayName = default(string), string submissionStatus = default(string))
        {
            // The numeric period and its display name travel together. The status is a free
            // string, not an enum.
            SubmissionPeriod = submissionPeriod;
            SubmissionPeriodDisplayName = submissionPeriodDisplayName;
            SubmissionStatus = submissionStatus;
        }

        /// <summary>
        /// Submission Period
        /// </summary>
        [JsonProperty(PropertyName = "submissionPeriod")]
        public int? SubmissionPeriod { get; set; }

        /// <summary>
        /// Submission Period Display Name
        /// </summary>
        [JsonProperty(PropertyName = "submissionPeriodDisplayName")]
        public string SubmissionPeriodDisplayName { get; set; }

        /// <summary>
        /// Submission Status
        /// </summary>
        [JsonProperty(PropertyName = "submissionStatus")]
        public string SubmissionStatus { get; set; }

    }
}
