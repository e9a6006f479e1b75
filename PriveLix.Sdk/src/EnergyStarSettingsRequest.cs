using PriveLix;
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
    /// EnergyStarSettingsRequest
    /// </summary>
    public partial class EnergyStarSettingsRequest
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarSettingsRequest class.
        /// </summary>
        public EnergyStarSettingsRequest() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarSettingsRequest class.
        /// </summary>
        public EnergyStarSettingsRequest(int earliestSubmissionPeriod, string pmUserName = default(string))
        {
            // EarliestSubmissionPeriod is a required plain int, so it is always sent, as 0 if
            // never set. The user name is optional.
            PmUserName = pmUserName;
            EarliestSubmissionPeriod = earliestSubmissionPeriod;
        }

        /// <summary>
        /// Energy Star User Name
        /// </summary>
        [JsonProperty(PropertyName = "pmUserName")]
        public string PmUserName { get; set; }

        /// <summary>
        /// Energy Star Earliest Submission Period
        /// </summary>
        [JsonProperty(PropertyName = "earliestSubmissionPeriod")]
        public int EarliestSubmissionPeriod { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null user name passes. Only the length is checked: 128 characters pass, and 129
            // throw MaxLength with the limit 128.
            if (PmUserName != null)
            {
                if (PmUserName.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PmUserName", 128);
                }
                if (PmUserName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PmUserName", 0);
                }
            }
        }
    }
}
