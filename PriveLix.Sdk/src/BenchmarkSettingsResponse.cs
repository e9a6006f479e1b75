namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BenchmarkSettingsResponse
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkSettingsResponse class.
        /// </summary>
        public BenchmarkSettingsResponse()
        {
            // The three slots mirror those of BenchmarkSettingsEdit but carry a use count and
            // category details instead of an editable id.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkSettingsResponse class.
        /// </summary>
        public BenchmarkSettingsResponse(BenchmarkWithUsedCountResponse benchmark1 = default(BenchmarkWithUsedCountResponse), BenchmarkWithUsedCountResponse benchmark2 = default(BenchmarkWithUsedCountResponse), BenchmarkWithUsedCountResponse benchmark3 = default(BenchmarkWithUsedCountResponse))
        {
            Benchmark1 = benchmark1;
            Benchmark2 = benchmark2;
            Benchmark3 = benchmark3;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Any slot may come back null; callers must check each before reading it.
        /// </summary>
        [JsonProperty(PropertyName = "benchmark1")]
        public BenchmarkWithUsedCountResponse Benchmark1 { get; set; }

        [JsonProperty(PropertyName = "benchmark2")]
        public BenchmarkWithUsedCountResponse Benchmark2 { get; set; }

        [JsonProperty(PropertyName = "benchmark3")]
        public BenchmarkWithUsedCountResponse Benchmark3 { get; set; }
    }
}
