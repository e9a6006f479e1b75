/*
 * Describes one bill body line for editing: a required observation type and caption, plus an
 * optional line id, special charge, cost unit and cost. Validate enforces only the caption rule,
 * which is a non-null string of at most 32 characters.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BillAccountBodyLineEdit
    {
        /// <summary>
        /// Initializes a new instance of the BillAccountBodyLineEdit class.
        /// </summary>
        public BillAccountBodyLineEdit()
        {
            // ObservationTypeId is a plain int, so it starts at 0 here, and Validate does not
            // check it.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccountBodyLineEdit class.
        /// </summary>
        public BillAccountBodyLineEdit(int observationTypeId, string caption, int? bodyLineId = default(int?), int? specialChargeId = default(int?), int? costUnitId = default(int?), double? cost = default(double?))
        {
            // The two required values come first in the parameter list but are assigned in
            // property order. None of them is checked until Validate runs.
            BodyLineId = bodyLineId;
            SpecialChargeId = specialChargeId;
            ObservationTypeId = observationTypeId;
            CostUnitId = costUnitId;
            Cost = cost;
            Caption = caption;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Nullable, so a line can carry no id at all.
        /// </summary>
        [JsonProperty(PropertyName = "bodyLineId")]
        public int? BodyLineId { get; set; }

        [JsonProperty(PropertyName = "specialChargeId")]
        public int? SpecialChargeId { get; set; }

        [JsonProperty(PropertyName = "observationTypeId")]
        public int ObservationTypeId { get; set; }

        [JsonProperty(PropertyName = "costUnitId")]
        public int? CostUnitId { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null caption fails first. Otherwise the length decides: a 32-character caption
            // passes, a 33-character caption throws MaxLength with limit 32, and an empty string
            // passes.
            if (Caption == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Caption");
            }
            if (Caption != null)
            {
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
