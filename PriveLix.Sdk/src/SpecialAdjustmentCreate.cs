/*
 * Carries the body for creating a special adjustment. The method id, type id, start date and end
 * date are non-nullable value types, so they are serialized even when never set, as 0 or
 * DateTime.MinValue. Comments and Frequency are required strings that Validate checks for null,
 * and Value and the two annual-cycle fields are optional. Validate checks nothing beyond those two
 * strings.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System;
    using Newtonsoft.Json;

    public partial class SpecialAdjustmentCreate
    {
        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentCreate class.
        /// </summary>
        public SpecialAdjustmentCreate()
        {
          // This leaves the ints at 0, the dates at DateTime.MinValue and the strings null, so
          // Validate fails on Comments until it is set.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentCreate class.
        /// </summary>
        public SpecialAdjustmentCreate(int specialAdjustmentMethodId, string comments, int specialAdjustmentTypeId, string frequency, DateTime startDate, DateTime endDate, double? value = default(double?), int? annualCycleStartMMDD = default(int?), int? annualCycleEndMMDD = default(int?))
        {
            // Required parameters come first in the signature, while the assignments follow
            // property order, with the optional Value in between.
            SpecialAdjustmentMethodId = specialAdjustmentMethodId;
            Comments = comments;
            Value = value;
            SpecialAdjustmentTypeId = specialAdjustmentTypeId;
            Frequency = frequency;
            // Neither this constructor nor Validate checks that EndDate is on or after StartDate.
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
        /// A plain int, so a JSON payload lacking this key still yields 0 rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "specialAdjustmentMethodId")]
        public int SpecialAdjustmentMethodId { get; set; }

        [JsonProperty(PropertyName = "comments")]
        public string Comments { get; set; }

        /// <summary>
        /// Value is optional; null leaves the amount unset.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "specialAdjustmentTypeId")]
        public int SpecialAdjustmentTypeId { get; set; }

        /// <summary>
        /// Frequency is sent as free text here, while SpecialAdjustmentResponse reads it back as a
        /// Frequency object.
        /// </summary>
        [JsonProperty(PropertyName = "frequency")]
        public string Frequency { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        public DateTime StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Optional, with null leaving the bound unset; no range check is applied to either
        /// annual-cycle value.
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
            // Comments is checked before Frequency, so when both are null the exception names
            // Comments.
            if (Comments == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Comments");
            }
            if (Frequency == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Frequency");
            }
        }
    }
}
