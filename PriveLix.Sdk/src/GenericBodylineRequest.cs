namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A line item of a rate version or chargeback.
    /// </summary>
    public partial class GenericBodylineRequest
    {
        /// <summary>
        /// Initializes a new instance of the GenericBodylineRequest class.
        /// </summary>
        public GenericBodylineRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GenericBodylineRequest class.
        /// </summary>
        public GenericBodylineRequest(int observationTypeId, string caption, int? bodyLineId = default(int?), int? displayOrder = default(int?), double? value = default(double?), int? valueUnitId = default(int?), double? cost = default(double?), int? costUnitId = default(int?))
        {
            BodyLineId = bodyLineId;
            ObservationTypeId = observationTypeId;
            DisplayOrder = displayOrder;
            Caption = caption;
            Value = value;
            ValueUnitId = valueUnitId;
            Cost = cost;
            CostUnitId = costUnitId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "bodyLineId")]
        public int? BodyLineId { get; set; }

        [JsonProperty(PropertyName = "observationTypeId")]
        public int ObservationTypeId { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "valueUnitId")]
        public int? ValueUnitId { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "costUnitId")]
        public int? CostUnitId { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Caption == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Caption");
            }
        }
    }
}
