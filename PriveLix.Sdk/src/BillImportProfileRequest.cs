namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A bill import profile to create or edit; a child profile may name its parent.
    /// </summary>
    public partial class BillImportProfileRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillImportProfileRequest class.
        /// </summary>
        public BillImportProfileRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillImportProfileRequest class.
        /// </summary>
        public BillImportProfileRequest(string profileCode, int? parentProfileId = default(int?), BillImportProfileColumnMapping columnMapping = default(BillImportProfileColumnMapping))
        {
            ProfileCode = profileCode;
            ParentProfileId = parentProfileId;
            ColumnMapping = columnMapping;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "profileCode")]
        public string ProfileCode { get; set; }

        [JsonProperty(PropertyName = "parentProfileId")]
        public int? ParentProfileId { get; set; }

        [JsonProperty(PropertyName = "columnMapping")]
        public BillImportProfileColumnMapping ColumnMapping { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (ProfileCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ProfileCode");
            }
            if (ColumnMapping != null)
            {
                ColumnMapping.Validate();
            }
        }
    }
}
