namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// LatestBenchmarkValue
    /// </summary>
    public partial class LatestBenchmarkValue
    {
        /// <summary>
        /// Initializes a new instance of the LatestBenchmarkValue class.
        /// </summary>
        public LatestBenchmarkValue()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the LatestBenchmarkValue class.
        /// </summary>
        public LatestBenchmarkValue(BenchmarkValue benchmarkValue = default(BenchmarkValue), int? benchmarkIndicator = default(int?), string benchmarkInfo = default(string), BenchmarkCategoryResponse benchmarkCategory = default(BenchmarkCategoryResponse))
        {
            // Nested objects are stored by reference; a missing "benchmarkValue" leaves it null,
            // so check before dereferencing.
            BenchmarkValue = benchmarkValue;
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
        /// The property has the same name as its type, BenchmarkValue, so inside this class the
        /// bare name means the property, not the type.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkValue")]
        public BenchmarkValue BenchmarkValue { get; set; }

        [JsonProperty(PropertyName = "benchmarkIndicator")]
        public int? BenchmarkIndicator { get; set; }

        [JsonProperty(PropertyName = "benchmarkInfo")]
        public string BenchmarkInfo { get; set; }

        /// <summary>
        /// Null when "benchmarkCategory" is absent; check before reading its members.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkCategory")]
        public BenchmarkCategoryResponse BenchmarkCategory { get; set; }

    }
}
