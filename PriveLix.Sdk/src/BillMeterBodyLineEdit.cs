/*
 * Has the same shape as BillMeterBodyLineCreate plus an optional BodyLineId, and is the line type
 * that BillMeterEdit carries. Validate applies the same caption rules: the caption must be
 * non-null and no longer than 32 characters. BodyLineId is nullable and unchecked, so a line
 * without an id still passes validation.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillMeterBodyLineEdit
    {
        public BillMeterBodyLineEdit()
        {
        }

        /// <summary>
        /// Only observationTypeId and caption are required; bodyLineId defaults to null, like the
        /// value, cost and unit id fields.
        /// </summary>
        public BillMeterBodyLineEdit(int observationTypeId, string caption, int? bodyLineId = default(int?), int? valueUnitId = default(int?), double? value = default(double?), int? costUnitId = default(int?), double? cost = default(double?))
        {
            BodyLineId = bodyLineId;
            ObservationTypeId = observationTypeId;
            ValueUnitId = valueUnitId;
            Value = value;
            CostUnitId = costUnitId;
            Cost = cost;
            Caption = caption;
        }

        [JsonProperty(PropertyName = "bodyLineId")]
        public int? BodyLineId { get; set; }

        /// <summary>
        /// Non-nullable, so an object deserialized from JSON that lacks observationTypeId keeps 0
        /// rather than null.
        /// </summary>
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
                // Example: a caption of exactly 32 characters passes, and one of 33 characters
                // throws MaxLength.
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
