/*
 * Carries the body for editing a special adjustment. Its fields match SpecialAdjustmentCreate
 * except that it has no Frequency property. Ids and dates are non-nullable value types that
 * serialize as 0 or DateTime.MinValue when unset, while Value and the annual-cycle bounds may be
 * null. Validate requires only Comments.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System;
    using Newtonsoft.Json;

    public partial class SpecialAdjustmentEdit
    {
        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentEdit class.
        /// </summary>
        public SpecialAdjustmentEdit()
        {
          // This leaves Comments null, so Validate throws until a caller sets it.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentEdit class.
        /// </summary>
        public SpecialAdjustmentEdit(int specialAdjustmentMethodId, string comments, int specialAdjustmentTypeId, DateTime startDate, DateTime endDate, double? value = default(double?), int? annualCycleStartMMDD = default(int?), int? annualCycleEndMMDD = default(int?))
        {
            // The assignments copy arguments directly; there is no frequency parameter to pass
            // through.
            SpecialAdjustmentMethodId = specialAdjustmentMethodId;
            Comments = comments;
            Value = value;
            SpecialAdjustmentTypeId = specialAdjustmentTypeId;
            // No check ties StartDate to EndDate, either here or in Validate.
            StartDate = startDate;
            EndDate = endDate;
            AnnualCycleStartMMDD = annualCycleStartMMDD;
            AnnualCycleEndMMDD = annualCycleEndMMDD;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// A plain int, so an omitted id is written as 0 instead of being left out.
        /// </summary>
        [JsonProperty(PropertyName = "specialAdjustmentMethodId")]
        public int SpecialAdjustmentMethodId { get; set; }

        [JsonProperty(PropertyName = "comments")]
        public string Comments { get; set; }

        /// <summary>
        /// Null means no value is supplied for the adjustment.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "specialAdjustmentTypeId")]
        public int SpecialAdjustmentTypeId { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        public DateTime StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Optional, with no range or format check applied to either annual-cycle bound.
        /// </summary>
        [JsonProperty(PropertyName = "annualCycleStartMMDD")]
        public int? AnnualCycleStartMMDD { get; set; }

        [JsonProperty(PropertyName = "annualCycleEndMMDD")]
        public int? AnnualCycleEndMMDD { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Comments is the only member this Validate inspects, so null ids or dates cannot be
            // caught here because they are value types.
            if (Comments == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Comments");
            }
        }
    }
}
