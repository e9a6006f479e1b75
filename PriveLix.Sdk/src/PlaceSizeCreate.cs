namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Place Size Create schema
    /// </summary>
    public partial class PlaceSizeCreate
    {
        /// <summary>
        /// Initializes a new instance of the PlaceSizeCreate class.
        /// </summary>
        public PlaceSizeCreate()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceSizeCreate class.
        /// </summary>
        /// <param name="beginDate">Begin date,
        /// <code>&quot;0001-01-01T00:00:00Z&quot; </code> for &quot;before
        /// the system began&quot;.</param>
        /// <param name="value">Value of items in this table, usually
        /// electricity consumption amount</param>
        /// <param name="unitCode">Unit Code</param>
        public PlaceSizeCreate(System.DateTime beginDate, int value, string unitCode = default(string))
        {
            // BeginDate and Value are non-nullable and required by this constructor, so they are
            // always serialized. The parameterless constructor leaves them at DateTime.MinValue
            // and 0, and those are sent as well.
            BeginDate = beginDate;
            Value = value;
            UnitCode = unitCode;
        }

        /// <summary>
        /// Gets or sets begin date, <code>&quot;0001-01-01T00:00:00Z&quot;
        /// </code> for &quot;before the system began&quot;.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime BeginDate { get; set; }

        /// <summary>
        /// Gets or sets value of items in this table, usually electricity
        /// consumption amount
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public int Value { get; set; }

        /// <summary>
        /// Gets or sets unit Code
        /// </summary>
        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Value > int.MaxValue)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Value", int.MaxValue);
            }
            // A negative size is rejected, so -1 throws InclusiveMinimum while 0 passes. Zero
            // counts as a valid size here.
            if (Value < 0)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Value", 0);
            }
            // UnitCode is optional and skips its checks when null. When present it is limited to
            // 16 characters, the same limit as in PlaceSizeChild.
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
        }
    }
}
