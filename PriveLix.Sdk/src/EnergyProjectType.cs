using System;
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
    /// EnergyProjectType
    /// </summary>
    public partial class EnergyProjectType
    {
        /// <summary>
        /// Initializes a new instance of the EnergyProjectType class.
        /// </summary>
        public EnergyProjectType() { }

        /// <summary>
        /// Initializes a new instance of the EnergyProjectType class.
        /// </summary>
        public EnergyProjectType(int? energyProjectTypeId = default(int?), string energyProjectTypeCode = default(string), string energyProjectTypeInfo = default(string))
        {
            // Every argument is optional and stored unchanged, so any field may stay null. This
            // type has no Validate method, so nothing here enforces the limits that
            // EnergyProjectTypeCreate checks.
            EnergyProjectTypeId = energyProjectTypeId;
            EnergyProjectTypeCode = energyProjectTypeCode;
            EnergyProjectTypeInfo = energyProjectTypeInfo;
        }

        /// <summary>
        /// Energy Project Type Id
        /// </summary>
        [JsonProperty(PropertyName = "energyProjectTypeId")]
        public int? EnergyProjectTypeId { get; set; }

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

    }
}
