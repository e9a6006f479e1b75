namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Id, code and info of a unit type. There is no Validate, so no length limits are applied
    /// here.
    /// </summary>
    public class UnitType
    {
        /// <summary>
        /// Initializes a new instance of the UnitType class.
        /// </summary>
        public UnitType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitType class.
        /// </summary>
        public UnitType(int? unitTypeId = default(int?), string unitTypeCode = default(string), string unitTypeInfo = default(string))
        {
            // All members are optional and default to null.
            UnitTypeId = unitTypeId;
            UnitTypeCode = unitTypeCode;
            UnitTypeInfo = unitTypeInfo;
        }

        [JsonProperty(PropertyName = "unitTypeId")]
        public int? UnitTypeId { get; set; }

        [JsonProperty(PropertyName = "unitTypeCode")]
        public string UnitTypeCode { get; set; }

        [JsonProperty(PropertyName = "unitTypeInfo")]
        public string UnitTypeInfo { get; set; }

    }
}
