namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's demand is found: fixed, a sum or difference of meters, or copied from meters.
    /// </summary>
    public partial class CalculatedBillDemandResponse
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillDemandResponse class.
        /// </summary>
        public CalculatedBillDemandResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillDemandResponse class.
        /// </summary>
        public CalculatedBillDemandResponse(string demandMethod = default(string), FixedAmountResponse fixedDemand = default(FixedAmountResponse), SumResponse sum = default(SumResponse), SubtractResponse subtract = default(SubtractResponse), IList<CopyFromMeterResponse> copyFromMeters = default(IList<CopyFromMeterResponse>))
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
        public FixedAmountResponse FixedDemand { get; set; }

        [JsonProperty(PropertyName = "sum")]
        public SumResponse Sum { get; set; }

        [JsonProperty(PropertyName = "subtract")]
        public SubtractResponse Subtract { get; set; }

        [JsonProperty(PropertyName = "copyFromMeters")]
        public IList<CopyFromMeterResponse> CopyFromMeters { get; set; }
    }
}
