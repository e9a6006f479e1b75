namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class DistributionVersionResponse
    {
        /// <summary>
        /// Initializes a new instance of the DistributionVersionResponse
        /// class.
        /// </summary>
        public DistributionVersionResponse()
        {
            // No Validate method exists on this response, so every field may arrive null and is
            // accepted as it stands.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributionVersionResponse
        /// class.
        /// </summary>
        /// <param name="versionId">ID that identifies the
        /// version</param>
        /// <param name="versionInfo">Name of version</param>
        /// <param name="chargebackType">Name of chargeback model of the meter
        /// assigned to the version's account</param>
        /// <param name="beginPeriod">Beginning period for version</param>
        /// <param name="endPeriod">Ending period for version</param>
        /// <param name="account">Basic information about version's
        /// account</param>
        /// <param name="meter">Relationship to meter assigned to the
        /// version</param>
        /// <param name="workflow">Relationship to workflow assigned to that
        /// the version is currently assigned to</param>
        /// <param name="hasBills">Whether the version has bills</param>
        public DistributionVersionResponse(int? versionId = default(int?), string versionInfo = default(string), string chargebackType = default(string), int? beginPeriod = default(int?), int? endPeriod = default(int?), AccountChildWithType account = default(AccountChildWithType), MeterChild meter = default(MeterChild), ChargebackWorkflowStepChild workflow = default(ChargebackWorkflowStepChild), bool? hasBills = default(bool?))
        {
            // All values are nullable. A version without an end period or a workflow simply leaves
            // those properties null.
            VersionId = versionId;
            VersionInfo = versionInfo;
            ChargebackType = chargebackType;
            BeginPeriod = beginPeriod;
            EndPeriod = endPeriod;
            Account = account;
            Meter = meter;
            Workflow = workflow;
            HasBills = hasBills;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets ID that identifies the version
        /// </summary>
        [JsonProperty(PropertyName = "versionId")]
        public int? VersionId { get; set; }

        /// <summary>
        /// Gets or sets name of version
        /// </summary>
        [JsonProperty(PropertyName = "versionInfo")]
        public string VersionInfo { get; set; }

        /// <summary>
        /// Gets or sets name of chargeback model of the meter assigned to
        /// the version's account
        /// </summary>
        [JsonProperty(PropertyName = "chargebackType")]
        public string ChargebackType { get; set; }

        /// <summary>
        /// Gets or sets beginning period for version
        /// </summary>
        [JsonProperty(PropertyName = "beginPeriod")]
        public int? BeginPeriod { get; set; }

        /// <summary>
        /// Gets or sets ending period for version
        /// </summary>
        [JsonProperty(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

        /// <summary>
        /// Gets or sets basic information about version's account
        /// </summary>
        [JsonProperty(PropertyName = "account")]
        public AccountChildWithType Account { get; set; }

        /// <summary>
        /// Gets or sets relationship to meter assigned to the version
        /// </summary>
        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// Gets or sets relationship to workflow assigned to that the version
        /// is currently assigned to
        /// </summary>
        [JsonProperty(PropertyName = "workflow")]
        public ChargebackWorkflowStepChild Workflow { get; set; }

        /// <summary>
        /// Gets or sets whether the version has bills
        /// </summary>
        [JsonProperty(PropertyName = "hasBills")]
        public bool? HasBills { get; set; }
    }
}
