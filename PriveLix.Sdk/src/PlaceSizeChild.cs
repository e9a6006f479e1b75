namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// PlaceSize schema
    /// </summary>
    public partial class PlaceSizeChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceSizeChild class.
        /// </summary>
        public PlaceSizeChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceSizeChild class.
        /// </summary>
        /// <param name="placeSizeId">Primary Key</param>
        /// <param name="beginDate">Begin date,
        /// <code>&quot;0001-01-01T00:00:00Z&quot; </code> for &quot;before
        /// the system began&quot;.</param>
        /// <param name="endDate">End date,
        /// <code>&quot;9999-12-31T23:59:59Z&quot; </code>for
        /// open-ended.</param>
        /// <param name="value">Value of items in this table, usually
        /// electricity consumption amount</param>
        /// <param name="unitId">Unit Id</param>
        /// <param name="unitCode">Unit Code</param>
        /// <param name="unitInfo">Unit Name</param>
        public PlaceSizeChild(int? placeSizeId = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), double? value = default(double?), int? unitId = default(int?), string unitCode = default(string), string unitInfo = default(string))
        {
            // Every field is nullable, so a size read from the service can omit any part. Callers
            // must check for null before doing arithmetic with Value or comparing dates.
            PlaceSizeId = placeSizeId;
            // By the documented convention, the service marks open ends with the sentinel dates
            // 0001-01-01 and 9999-12-31. Null is therefore a missing value, not an open-ended
            // range.
            BeginDate = beginDate;
            EndDate = endDate;
            // Value is a double here, while PlaceSizeCreate takes an int. A fractional size read
            // back, such as 1250.5, cannot be sent unchanged through the create shape.
            Value = value;
            UnitId = unitId;
            UnitCode = unitCode;
            UnitInfo = unitInfo;
        }

        /// <summary>
        /// Gets or sets primary Key
        /// </summary>
        [JsonProperty(PropertyName = "placeSizeId")]
        public int? PlaceSizeId { get; set; }

        /// <summary>
        /// Gets or sets begin date, <code>&quot;0001-01-01T00:00:00Z&quot;
        /// </code> for &quot;before the system began&quot;.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// Gets or sets end date, <code>&quot;9999-12-31T23:59:59Z&quot;
        /// </code>for open-ended.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets value of items in this table, usually electricity
        /// consumption amount
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets unit Id
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public int? UnitId { get; set; }

        /// <summary>
        /// Gets or sets unit Code
        /// </summary>
        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        /// <summary>
        /// Gets or sets unit Name
        /// </summary>
        [JsonProperty(PropertyName = "unitInfo")]
        public string UnitInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null UnitCode is allowed and skips both checks. A 16-character code passes, and a
            // 17-character code throws MaxLength with the limit 16.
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
            // UnitInfo follows the same pattern with a larger limit. Null passes, 32 characters
            // pass, and 33 characters throw MaxLength with the limit 32.
            if (UnitInfo != null)
            {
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
