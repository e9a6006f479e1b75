namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class EnergyProjectCreate
    {
        /// <summary>
        /// Initializes a new instance of the EnergyProjectCreate class.
        /// </summary>
        public EnergyProjectCreate()
        {
            // The three required strings stay null here, so Validate throws on EnergyProjectCode
            // until they are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the EnergyProjectCreate class.
        /// </summary>
        /// <param name="energyProjectCode">Code value of the project, unique
        /// within PriveLix</param>
        /// <param name="energyProjectInfo">Description of the
        /// project</param>
        /// <param name="energyProjectTypeCode">Type code of the energy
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
        /// <param name="energySavings">Energy saved by the
        /// project</param>
        /// <param name="energySavingsUnitCode">Unit of measurement code value
        /// for the energy saved</param>
        /// <param name="costSavings">Cost saved by the project</param>
        /// <param name="costSavingsUnitCode">Currency associated with the
        /// cost saved</param>
        public EnergyProjectCreate(string energyProjectCode, string energyProjectInfo, string energyProjectTypeCode, int? placeId = default(int?), System.DateTime? installationBeginDate = default(System.DateTime?), System.DateTime? installationEndDate = default(System.DateTime?), double? installationCost = default(double?), double? utilityRebate = default(double?), string fundingSource = default(string), string projectManager = default(string), string note = default(string), double? energySavings = default(double?), string energySavingsUnitCode = default(string), double? costSavings = default(double?), string costSavingsUnitCode = default(string))
        {
            // Assignments follow property order, not parameter order. Each one is independent, so
            // the order has no effect.
            PlaceId = placeId;
            EnergyProjectCode = energyProjectCode;
            EnergyProjectInfo = energyProjectInfo;
            InstallationBeginDate = installationBeginDate;
            InstallationEndDate = installationEndDate;
            InstallationCost = installationCost;
            EnergyProjectTypeCode = energyProjectTypeCode;
            UtilityRebate = utilityRebate;
            FundingSource = fundingSource;
            ProjectManager = projectManager;
            Note = note;
            EnergySavings = energySavings;
            EnergySavingsUnitCode = energySavingsUnitCode;
            CostSavings = costSavings;
            CostSavingsUnitCode = costSavingsUnitCode;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets unique identifier of the associated project place
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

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
        /// Gets or sets type code of the energy project
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectTypeCode")]
        public string EnergyProjectTypeCode { get; set; }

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
        /// Gets or sets energy saved by the project
        /// </summary>
        [JsonProperty(PropertyName = "energySavings")]
        public double? EnergySavings { get; set; }

        /// <summary>
        /// Gets or sets unit of measurement code value for the energy saved
        /// </summary>
        [JsonProperty(PropertyName = "energySavingsUnitCode")]
        public string EnergySavingsUnitCode { get; set; }

        /// <summary>
        /// Gets or sets cost saved by the project
        /// </summary>
        [JsonProperty(PropertyName = "costSavings")]
        public double? CostSavings { get; set; }

        /// <summary>
        /// Gets or sets currency associated with the cost saved
        /// </summary>
        [JsonProperty(PropertyName = "costSavingsUnitCode")]
        public string CostSavingsUnitCode { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks run in this order, so with several fields missing only
            // EnergyProjectCode is reported.
            if (EnergyProjectCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectCode");
            }
            if (EnergyProjectInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectInfo");
            }
            // EnergyProjectTypeCode must be non-null but has no length limit.
            if (EnergyProjectTypeCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectTypeCode");
            }
            // Up to 128 characters pass, and 129 throws MaxLength. An empty string passes. Dates,
            // costs, savings and PlaceId are not checked at all.
            if (EnergyProjectCode != null)
            {
                if (EnergyProjectCode.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectCode", 128);
                }
                if (EnergyProjectCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectCode", 0);
                }
            }
            // EnergyProjectInfo shares the 128-character limit. Keep these limits in step with
            // EnergyProjectEdit, which checks the same fields the same way.
            if (EnergyProjectInfo != null)
            {
                if (EnergyProjectInfo.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectInfo", 128);
                }
                if (EnergyProjectInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectInfo", 0);
                }
            }
        }
    }
}
