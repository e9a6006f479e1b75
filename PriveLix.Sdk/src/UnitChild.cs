namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Reduced form of a unit holding only id, code and info, without the UnitType. It has no
    /// Validate, so no length limits are applied.
    /// </summary>
    public class UnitChild
    {
        /// <summary>
        /// Initializes a new instance of the UnitChild class.
        /// </summary>
        public UnitChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitChild class.
        /// </summary>
        public UnitChild(int? unitId = default(int?), string unitCode = default(string), string unitInfo = default(string))
        {
            UnitId = unitId;
            UnitCode = unitCode;
            UnitInfo = unitInfo;
        }

        [JsonProperty(PropertyName = "unitId")]
        public int? UnitId { get; set; }

        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        [JsonProperty(PropertyName = "unitInfo")]
        public string UnitInfo { get; set; }

    }
}
