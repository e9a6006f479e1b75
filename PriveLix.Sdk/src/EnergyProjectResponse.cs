namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class EnergyProjectResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyProjectResponse class.
        /// </summary>
        public EnergyProjectResponse()
        {
            // The parameterless constructor leaves the code and info null, so Validate throws
            // until they are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the EnergyProjectResponse class.
        /// </summary>
        /// <param name="energyProjectId">Unique identifier of the current
        /// project</param>
        /// <param name="energyProjectCode">Code value of the project, unique
        /// within PriveLix</param>
        /// <param name="energyProjectInfo">Description of the
        /// project</param>
        /// <param name="installationBeginDate">Date project was
        /// installed</param>
        /// <param name="installationEndDate">Date project installation was
        /// completed</param>
        /// <param name="installationCost">Cost to install the
        /// project</param>
        /// <param name="utilityRebate">Utility rebate if offered for the
        /// project</param>
        /// <param name="fundingSource">The source that funded the
        /// project</param>
        /// <param name="projectManager">Project manager assigned to the
        /// project</param>
        /// <param name="note">Notes on the project</param>
        public EnergyProjectResponse(string energyProjectCode, string energyProjectInfo, int? energyProjectId = default(int?), System.DateTime? installationBeginDate = default(System.DateTime?), System.DateTime? installationEndDate = default(System.DateTime?), double? installationCost = default(double?), double? utilityRebate = default(double?), string fundingSource = default(string), string projectManager = default(string), string note = default(string), EnergySavingsChild energySavings = default(EnergySavingsChild), CostSavingsChild costSavings = default(CostSavingsChild), EnergyProjectPlaceChild place = default(EnergyProjectPlaceChild), EnergyProjectType energyProjectType = default(EnergyProjectType))
        {
            // Savings arrive as nested objects carrying value and unit, while create and edit send
            // flat value and unit-code fields.
            EnergyProjectId = energyProjectId;
            EnergyProjectCode = energyProjectCode;
            EnergyProjectInfo = energyProjectInfo;
            InstallationBeginDate = installationBeginDate;
            InstallationEndDate = installationEndDate;
            InstallationCost = installationCost;
            UtilityRebate = utilityRebate;
            FundingSource = fundingSource;
            ProjectManager = projectManager;
            Note = note;
            EnergySavings = energySavings;
            CostSavings = costSavings;
            Place = place;
            EnergyProjectType = energyProjectType;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets unique identifier of the current project
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectId")]
        public int? EnergyProjectId { get; set; }

        /// <summary>
        /// Gets or sets code value of the project, unique within PriveLix
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectCode")]
        public string EnergyProjectCode { get; set; }

        /// <summary>
        /// Gets or sets description of the project
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectInfo")]
        public string EnergyProjectInfo { get; set; }

        /// <summary>
        /// Gets or sets date project was installed
        /// </summary>
        [JsonProperty(PropertyName = "installationBeginDate")]
        public System.DateTime? InstallationBeginDate { get; set; }

        /// <summary>
        /// Gets or sets date project installation was completed
        /// </summary>
        [JsonProperty(PropertyName = "installationEndDate")]
        public System.DateTime? InstallationEndDate { get; set; }

        /// <summary>
        /// Gets or sets cost to install the project
        /// </summary>
        [JsonProperty(PropertyName = "installationCost")]
        public double? InstallationCost { get; set; }

        /// <summary>
        /// Gets or sets utility rebate if offered for the project
        /// </summary>
        [JsonProperty(PropertyName = "utilityRebate")]
        public double? UtilityRebate { get; set; }

        /// <summary>
        /// Gets or sets the source that funded the project
        /// </summary>
        [JsonProperty(PropertyName = "fundingSource")]
        public string FundingSource { get; set; }

        /// <summary>
        /// Gets or sets project manager assigned to the project
        /// </summary>
        [JsonProperty(PropertyName = "projectManager")]
        public string ProjectManager { get; set; }

        /// <summary>
        /// Gets or sets notes on the project
        /// </summary>
        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets value and unit of measurement of energy saved by the
        /// project
        /// </summary>
        [JsonProperty(PropertyName = "energySavings")]
        public EnergySavingsChild EnergySavings { get; set; }

        /// <summary>
        /// Gets or sets value and currency of cost saved by the project
        /// </summary>
        [JsonProperty(PropertyName = "costSavings")]
        public CostSavingsChild CostSavings { get; set; }

        /// <summary>
        /// Gets or sets basic information about the associated
        /// place
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public EnergyProjectPlaceChild Place { get; set; }

        /// <summary>
        /// Gets or sets the project type of the current project
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectType")]
        public EnergyProjectType EnergyProjectType { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the code and info are required here. A null EnergyProjectType passes, unlike
            // the required type code on create and edit.
            if (EnergyProjectCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectCode");
            }
            if (EnergyProjectInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectInfo");
            }
            // The limit here is 32 characters, narrower than the 128 accepted on create and edit.
            // A 33-character code saved through create would fail this Validate.
            if (EnergyProjectCode != null)
            {
                if (EnergyProjectCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectCode", 32);
                }
                if (EnergyProjectCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectCode", 0);
                }
            }
            // EnergyProjectInfo is limited to 50 characters, so 51 throws MaxLength even though
            // create and edit accept up to 128.
            if (EnergyProjectInfo != null)
            {
                if (EnergyProjectInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectInfo", 50);
                }
                if (EnergyProjectInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectInfo", 0);
                }
            }
        }
    }
}
