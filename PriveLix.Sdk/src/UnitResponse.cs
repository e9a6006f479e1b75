namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Has the same members and JSON names as Unit but no Validate. No length limits are applied to
    /// values read from or built into it.
    /// </summary>
    public class UnitResponse
    {
        /// <summary>
        /// Initializes a new instance of the UnitResponse class.
        /// </summary>
        public UnitResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitResponse class.
        /// </summary>
        public UnitResponse(int? unitId = default(int?), string unitCode = default(string), string unitInfo = default(string), UnitType unitType = default(UnitType))
        {
            UnitId = unitId;
            UnitCode = unitCode;
            UnitInfo = unitInfo;
            UnitType = unitType;
        }

        [JsonProperty(PropertyName = "unitId")]
        public int? UnitId { get; set; }

        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        [JsonProperty(PropertyName = "unitInfo")]
        public string UnitInfo { get; set; }

        /// <summary>
        /// The nested type is null when the JSON carries no unitType.
        /// </summary>
        [JsonProperty(PropertyName = "unitType")]
        public UnitType UnitType { get; set; }

    }
}
