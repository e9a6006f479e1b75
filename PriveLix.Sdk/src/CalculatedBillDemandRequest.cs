namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's demand is found: fixed, a sum or difference of meters, or copied from meters.
    /// </summary>
    public partial class CalculatedBillDemandRequest
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillDemandRequest class.
        /// </summary>
        public CalculatedBillDemandRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillDemandRequest class.
        /// </summary>
        public CalculatedBillDemandRequest(string demandMethod, FixedDemandRequest fixedDemand = default(FixedDemandRequest), SumRequest sum = default(SumRequest), SubtractRequest subtract = default(SubtractRequest), IList<CopyMeterRequest> copyFromMeters = default(IList<CopyMeterRequest>))
        {
            DemandMethod = demandMethod;
            FixedDemand = fixedDemand;
            Sum = sum;
            Subtract = subtract;
            CopyFromMeters = copyFromMeters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "demandMethod")]
        public string DemandMethod { get; set; }

        [JsonProperty(PropertyName = "fixedDemand")]
        public FixedDemandRequest FixedDemand { get; set; }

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
            if (DemandMethod == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DemandMethod");
            }
            if (FixedDemand != null)
            {
                FixedDemand.Validate();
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
