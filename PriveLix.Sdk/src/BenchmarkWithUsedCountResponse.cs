namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BenchmarkWithUsedCountResponse
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkWithUsedCountResponse class.
        /// </summary>
        public BenchmarkWithUsedCountResponse()
        {
            // All fields are optional; UsedCount is null rather than zero when the service omits
            // it.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkWithUsedCountResponse class.
        /// </summary>
        public BenchmarkWithUsedCountResponse(int? usedCount = default(int?), int? benchmarkIndicator = default(int?), string benchmarkInfo = default(string), BenchmarkCategoryResponse benchmarkCategory = default(BenchmarkCategoryResponse))
        {
            UsedCount = usedCount;
            BenchmarkIndicator = benchmarkIndicator;
            BenchmarkInfo = benchmarkInfo;
            BenchmarkCategory = benchmarkCategory;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Nullable, so a missing count is told apart from a count of zero.
        /// </summary>
        [JsonProperty(PropertyName = "usedCount")]
        public int? UsedCount { get; set; }

        [JsonProperty(PropertyName = "benchmarkIndicator")]
        public int? BenchmarkIndicator { get; set; }

        [JsonProperty(PropertyName = "benchmarkInfo")]
        public string BenchmarkInfo { get; set; }

        [JsonProperty(PropertyName = "benchmarkCategory")]
        public BenchmarkCategoryResponse BenchmarkCategory { get; set; }
    }
}
