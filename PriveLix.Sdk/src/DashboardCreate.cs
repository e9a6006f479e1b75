namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A dashboard to create.
    /// </summary>
    public partial class DashboardCreate
    {
        /// <summary>
        /// Initializes a new instance of the DashboardCreate class.
        /// </summary>
        public DashboardCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DashboardCreate class.
        /// </summary>
        public DashboardCreate(string dashboardInfo, string description = default(string))
        {
            DashboardInfo = dashboardInfo;
            Description = description;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "dashboardInfo")]
        public string DashboardInfo { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (DashboardInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DashboardInfo");
            }
        }
    }
}
