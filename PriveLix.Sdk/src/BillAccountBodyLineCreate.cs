namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BillAccountBodyLineCreate
    {
        /// <summary>
        /// Initializes a new instance of the BillAccountBodyLineCreate class.
        /// </summary>
        public BillAccountBodyLineCreate()
        {
            // ObservationTypeId is a plain int and defaults to 0 with this constructor; it is
            // still serialized.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccountBodyLineCreate class.
        /// </summary>
        public BillAccountBodyLineCreate(int observationTypeId, string caption, int? specialChargeId = default(int?), int? costUnitId = default(int?), double? cost = default(double?))
        {
            // Required arguments come first in the signature, but assignments follow declaration
            // order; only Caption is checked by Validate.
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

        [JsonProperty(PropertyName = "specialChargeId")]
        public int? SpecialChargeId { get; set; }

        /// <summary>
        /// Non-nullable, so it is always sent, whether or not it was set.
        /// </summary>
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
            // A null Caption fails first; the null guard below is then always true.
            if (Caption == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Caption");
            }
            if (Caption != null)
            {
                // 32 characters is the maximum; a 33-character caption throws with the limit 32 in
                // the exception.
                if (Caption.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Caption", 32);
                }
                // A length is never negative, so this never throws; an empty caption passes.
                if (Caption.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Caption", 0);
                }
            }
        }
    }
}
