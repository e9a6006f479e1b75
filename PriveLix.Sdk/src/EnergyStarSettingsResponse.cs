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
    /// EnergyStarSettingsResponse
    /// </summary>
    public partial class EnergyStarSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarSettingsResponse class.
        /// </summary>
        public EnergyStarSettingsResponse() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarSettingsResponse class.
        /// </summary>
        public EnergyStarSettingsResponse(string pmAccountManagerFullName = default(string), string pmAccountManagerUserName = default(string), int? earliestSubmissionPeriod = default(int?), int? unlinkedPropertyCount = default(int?), int? linkedPropertyCount = default(int?), bool? isEnergyStarAvailable = default(bool?), string energyStarConfigurationErrorMessage = default(string), bool? isEnergyStarDisabled = default(bool?), bool? isEnergyStarConfigured = default(bool?))
        {
            // Every value is nullable, so an unknown flag stays null rather than false. The error
            // message is a free string, and the counts are whole numbers.
            PmAccountManagerFullName = pmAccountManagerFullName;
            PmAccountManagerUserName = pmAccountManagerUserName;
            EarliestSubmissionPeriod = earliestSubmissionPeriod;
            UnlinkedPropertyCount = unlinkedPropertyCount;
            LinkedPropertyCount = linkedPropertyCount;
            IsEnergyStarAvailable = isEnergyStarAvailable;
            EnergyStarConfigurationErrorMessage = energyStarConfigurationErrorMessage;
            IsEnergyStarDisabled = isEnergyStarDisabled;
            IsEnergyStarConfigured = isEnergyStarConfigured;
        }

        /// <summary>
        /// Energy Star Account Manager Full Name
        /// </summary>
        [JsonProperty(PropertyName = "pmAccountManagerFullName")]
        public string PmAccountManagerFullName { get; set; }

        /// <summary>
        /// Energy Star UserName
        /// </summary>
        [JsonProperty(PropertyName = "pmAccountManagerUserName")]
        public string PmAccountManagerUserName { get; set; }

        /// <summary>
        /// Energy Star Earliest Submission Period
        /// </summary>
        [JsonProperty(PropertyName = "earliestSubmissionPeriod")]
        public int? EarliestSubmissionPeriod { get; set; }

        /// <summary>
        /// Unlinked Properties Count
        /// </summary>
        [JsonProperty(PropertyName = "unlinkedPropertyCount")]
        public int? UnlinkedPropertyCount { get; set; }

        /// <summary>
        /// Linked Properties Count
        /// </summary>
        [JsonProperty(PropertyName = "linkedPropertyCount")]
        public int? LinkedPropertyCount { get; set; }

        /// <summary>
        /// Energy Star Is Energy Star Available
        /// </summary>
        [JsonProperty(PropertyName = "isEnergyStarAvailable")]
        public bool? IsEnergyStarAvailable { get; set; }

        /// <summary>
        /// Energy Star Configuration Error Message
        /// </summary>
        [JsonProperty(PropertyName = "energyStarConfigurationErrorMessage")]
        public string EnergyStarConfigurationErrorMessage { get; set; }

        /// <summary>
        /// Energy Star Is Energy Star Disabled
        /// </summary>
        [JsonProperty(PropertyName = "isEnergyStarDisabled")]
        public bool? IsEnergyStarDisabled { get; set; }

        /// <summary>
        /// Energy Star Is Energy Star Configured
        /// </summary>
        [JsonProperty(PropertyName = "isEnergyStarConfigured")]
        public bool? IsEnergyStarConfigured { get; set; }

    }
}
