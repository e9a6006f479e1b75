/*
 * Describes one body line held by BillMeterCreate: an observation type id, optional value and cost
 * with their unit ids, and a caption. Validate enforces only the caption rules: the caption must
 * be non-null and at most 32 characters. ObservationTypeId is a non-nullable int, so it is always
 * serialized, as 0 when never set.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillMeterBodyLineCreate
    {
        public BillMeterBodyLineCreate()
        {
        }

        /// <summary>
        /// observationTypeId and caption are required positional arguments; the value, cost and
        /// unit ids default to null and are not range-checked.
        /// </summary>
        public BillMeterBodyLineCreate(int observationTypeId, string caption, int? valueUnitId = default(int?), double? value = default(double?), int? costUnitId = default(int?), double? cost = default(double?))
        {
            ObservationTypeId = observationTypeId;
            ValueUnitId = valueUnitId;
            Value = value;
            CostUnitId = costUnitId;
            Cost = cost;
            Caption = caption;
        }

        [JsonProperty(PropertyName = "observationTypeId")]
        public int ObservationTypeId { get; set; }

        [JsonProperty(PropertyName = "valueUnitId")]
        public int? ValueUnitId { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "costUnitId")]
        public int? CostUnitId { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        public virtual void Validate()
        {
            if (Caption == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Caption");
            }

            if (Caption != null)
            {
                // Example: a 33-character caption throws MaxLength with limit 32, while an empty
                // string passes.
                if (Caption.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Caption", 32);
                }
                if (Caption.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Caption", 0);
                }

            }
        }
    }
}
