/*
 * Holds a unit's id, code, info text and nested UnitType for JSON exchange, with Validate bounding
 * the two strings. Both strings may be null. When set, UnitCode allows up to 16 characters and
 * UnitInfo up to 32. The nested UnitType is not checked, since that class has no Validate method.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class Unit
    {
        /// <summary>
        /// Initializes a new instance of the Unit class.
        /// </summary>
        public Unit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Unit class.
        /// </summary>
        public Unit(int? unitId = default(int?), string unitCode = default(string), string unitInfo = default(string), UnitType unitType = default(UnitType))
        {
            UnitId = unitId;
            UnitCode = unitCode;
            UnitInfo = unitInfo;
            // Every argument is optional, so an instance built with no arguments has a null
            // UnitType and null strings, and still passes Validate.
            UnitType = unitType;
        }

        [JsonProperty(PropertyName = "unitId")]
        public int? UnitId { get; set; }

        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        [JsonProperty(PropertyName = "unitInfo")]
        public string UnitInfo { get; set; }

        [JsonProperty(PropertyName = "unitType")]
        public UnitType UnitType { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The checks run in field order, so an over-long UnitCode throws before UnitInfo is
            // examined. A 17-character code throws MaxLength with limit 16.
            if (UnitCode != null)
            {
                if (UnitCode.Length > 16)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UnitCode", 16);
                }
                if (UnitCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UnitCode", 0);
                }
            }
            if (UnitInfo != null)
            {
                // UnitInfo has a 32-character cap, so 33 characters throw MaxLength with 32.
                if (UnitInfo.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UnitInfo", 32);
                }
                if (UnitInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UnitInfo", 0);
                }
            }
        }
    }
}
