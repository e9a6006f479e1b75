namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The name of a dashboard copy.
    /// </summary>
    public partial class DashboardCopy
    {
        /// <summary>
        /// Initializes a new instance of the DashboardCopy class.
        /// </summary>
        public DashboardCopy()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DashboardCopy class.
        /// </summary>
        public DashboardCopy(string dashboardInfo)
        {
            DashboardInfo = dashboardInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "dashboardInfo")]
        public string DashboardInfo { get; set; }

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
