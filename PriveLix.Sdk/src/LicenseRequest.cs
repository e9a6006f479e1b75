namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// License details to set.
    /// </summary>
    public partial class LicenseRequest
    {
        /// <summary>
        /// Initializes a new instance of the LicenseRequest class.
        /// </summary>
        public LicenseRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the LicenseRequest class.
        /// </summary>
        public LicenseRequest(string licenseKey)
        {
            LicenseKey = licenseKey;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "licenseKey")]
        public string LicenseKey { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (LicenseKey == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "LicenseKey");
            }
        }
    }
}
