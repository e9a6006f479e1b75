namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    public partial class BenchmarkValue
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkValue class.
        /// </summary>
        public BenchmarkValue()
        {
            // All fields are nullable, so a value with no dates or amount deserializes without
            // error.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkValue class.
        /// </summary>
        public BenchmarkValue(int? benchmarkValueId = default(int?), System.DateTime? effectiveDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), double? value = default(double?))
        {
            BenchmarkValueId = benchmarkValueId;
            EffectiveDate = effectiveDate;
            EndDate = endDate;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "benchmarkValueId")]
        public int? BenchmarkValueId { get; set; }

        /// <summary>
        /// EffectiveDate and EndDate are separate nullable dates; a null EndDate is left as null,
        /// not filled in.
        /// </summary>
        [JsonProperty(PropertyName = "effectiveDate")]
        public System.DateTime? EffectiveDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }
    }
}
