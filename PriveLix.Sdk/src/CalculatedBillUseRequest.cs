namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's use is found: fixed, a sum or difference of meters, or copied from meters.
    /// </summary>
    public partial class CalculatedBillUseRequest
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillUseRequest class.
        /// </summary>
        public CalculatedBillUseRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillUseRequest class.
        /// </summary>
        public CalculatedBillUseRequest(string useMethod, FixedUseRequest fixedUse = default(FixedUseRequest), SumRequest sum = default(SumRequest), SubtractRequest subtract = default(SubtractRequest), IList<CopyMeterRequest> copyFromMeters = default(IList<CopyMeterRequest>))
        {
            UseMethod = useMethod;
            FixedUse = fixedUse;
            Sum = sum;
            Subtract = subtract;
            CopyFromMeters = copyFromMeters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "useMethod")]
        public string UseMethod { get; set; }

        [JsonProperty(PropertyName = "fixedUse")]
        public FixedUseRequest FixedUse { get; set; }

        [JsonProperty(PropertyName = "sum")]
        public SumRequest Sum { get; set; }

        [JsonProperty(PropertyName = "subtract")]
        public SubtractRequest Subtract { get; set; }

        [JsonProperty(PropertyName = "copyFromMeters")]
        public IList<CopyMeterRequest> CopyFromMeters { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (UseMethod == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UseMethod");
            }
            if (FixedUse != null)
            {
                FixedUse.Validate();
            }
            if (CopyFromMeters != null)
            {
                foreach (var element in CopyFromMeters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
