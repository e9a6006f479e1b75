/*
 * Carries the code and info strings sent to create an energy project type, serialized under
 * camelCase JSON names. The constructor stores values unchecked, and Validate applies the rules
 * later. It throws ValidationException on the first failure: null checks for both fields come
 * first, then the maximum lengths.
 */
using System;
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
    /// EnergyProjectTypeCreate
    /// </summary>
    public partial class EnergyProjectTypeCreate
    {
        /// <summary>
        /// Initializes a new instance of the EnergyProjectTypeCreate class.
        /// </summary>
        public EnergyProjectTypeCreate() { }

        /// <summary>
        /// Initializes a new instance of the EnergyProjectTypeCreate class.
        /// </summary>
        public EnergyProjectTypeCreate(string energyProjectTypeCode, string energyProjectTypeInfo)
        {
            // Values are stored as given; nothing is checked until Validate runs.
            EnergyProjectTypeCode = energyProjectTypeCode;
            EnergyProjectTypeInfo = energyProjectTypeInfo;
        }

        /// <summary>
        /// Energy Project Type Code
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectTypeCode")]
        public string EnergyProjectTypeCode { get; set; }

        /// <summary>
        /// Energy Project Type Info
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectTypeInfo")]
        public string EnergyProjectTypeInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Because the code is checked before the info, a request with both null reports only
            // EnergyProjectTypeCode.
            if (EnergyProjectTypeCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectTypeCode");
            }
            if (EnergyProjectTypeInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EnergyProjectTypeInfo");
            }
            if (EnergyProjectTypeCode != null)
            {
                // The limit is inclusive: a 16-character code passes, while a 17-character code
                // throws MaxLength with 16 as the limit. An empty string passes, since only null
                // is rejected.
                if (EnergyProjectTypeCode.Length > 16)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectTypeCode", 16);
                }
                if (EnergyProjectTypeCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectTypeCode", 0);
                }
            }
            if (EnergyProjectTypeInfo != null)
            {
                // Same inclusive rule with a limit of 32: 32 characters pass and 33 throw
                // MaxLength naming EnergyProjectTypeInfo.
                if (EnergyProjectTypeInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "EnergyProjectTypeInfo", 32);
                }
                if (EnergyProjectTypeInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "EnergyProjectTypeInfo", 0);
                }
            }
        }
    }
}
