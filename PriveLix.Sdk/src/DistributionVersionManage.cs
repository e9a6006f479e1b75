namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Main body, edit, and response parameters for a Distribution
    /// Version's General tab
    /// </summary>
    public partial class DistributionVersionManage
    {
        /// <summary>
        /// Initializes a new instance of the DistributionVersionManage class.
        /// </summary>
        public DistributionVersionManage()
        {
            // The parameterless constructor leaves Name null and BeginPeriod at 0. Validate throws
            // on Name until it is set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DistributionVersionManage class.
        /// </summary>
        /// <param name="versionId">ID that identifies the
        /// version</param>
        /// <param name="copyVersionId">ID of version to copy</param>
        /// <param name="name">Name to give the version</param>
        /// <param name="workflowStepId">ID of workflow to use for version.
        /// Workflow must match the Chargeback Model of the meter assigned to
        /// the account the version belongs to</param>
        /// <param name="beginPeriod">Period for version to begin. Use format
        /// YYYYMM</param>
        /// <param name="endPeriod">Period for version to end. Use format
        /// YYYYMM</param>
        public DistributionVersionManage(string name, int beginPeriod, int? versionId = default(int?), int? copyVersionId = default(int?), int? workflowStepId = default(int?), int? endPeriod = default(int?))
        {
            // Only name and beginPeriod are required parameters. The IDs and endPeriod default to
            // null.
            VersionId = versionId;
            CopyVersionId = copyVersionId;
            Name = name;
            WorkflowStepId = workflowStepId;
            // BeginPeriod is a non-nullable int, so it is always serialized, and an unset value
            // goes out as 0. Its expected form is a four-digit year followed by a two-digit month,
            // but the shown code never checks that form.
            BeginPeriod = beginPeriod;
            EndPeriod = endPeriod;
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
        /// Gets or sets ID of version to copy
        /// </summary>
        [JsonProperty(PropertyName = "copyVersionId")]
        public int? CopyVersionId { get; set; }

        /// <summary>
        /// Gets or sets name to give the version
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets ID of workflow to use for version. Workflow must
        /// match the Chargeback Model of the meter assigned to the account
        /// the version belongs to
        /// </summary>
        [JsonProperty(PropertyName = "workflowStepId")]
        public int? WorkflowStepId { get; set; }

        /// <summary>
        /// Gets or sets period for version to begin. Use format YYYYMM
        /// </summary>
        [JsonProperty(PropertyName = "beginPeriod")]
        public int BeginPeriod { get; set; }

        /// <summary>
        /// Gets or sets period for version to end. Use format YYYYMM
        /// </summary>
        [JsonProperty(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null check comes first, so the length checks below never see a null Name.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            if (Name != null)
            {
                // Up to 64 characters pass, and a 65-character name throws MaxLength. An empty
                // string passes.
                if (Name.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Name", 64);
                }
                if (Name.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Name", 0);
                }
            }
        }
    }
}
