namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// How a calculated bill's use is found: fixed, a sum or difference of meters, or copied from meters.
    /// </summary>
    public partial class CalculatedBillUseResponse
    {
        /// <summary>
        /// Initializes a new instance of the CalculatedBillUseResponse class.
        /// </summary>
        public CalculatedBillUseResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CalculatedBillUseResponse class.
        /// </summary>
        public CalculatedBillUseResponse(string useMethod = default(string), FixedAmountResponse fixedUse = default(FixedAmountResponse), SumResponse sum = default(SumResponse), SubtractResponse subtract = default(SubtractResponse), IList<CopyFromMeterResponse> copyFromMeters = default(IList<CopyFromMeterResponse>))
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
        public FixedAmountResponse FixedUse { get; set; }

        [JsonProperty(PropertyName = "sum")]
        public SumResponse Sum { get; set; }

        [JsonProperty(PropertyName = "subtract")]
        public SubtractResponse Subtract { get; set; }

        [JsonProperty(PropertyName = "copyFromMeters")]
        public IList<CopyFromMeterResponse> CopyFromMeters { get; set; }
    }
}
