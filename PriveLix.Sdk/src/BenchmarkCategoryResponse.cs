namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BenchmarkCategoryResponse
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkCategoryResponse class.
        /// </summary>
        public BenchmarkCategoryResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkCategoryResponse class.
        /// </summary>
        public BenchmarkCategoryResponse(int? benchmarkCategoryId = default(int?), string benchmarkCategoryInfo = default(string))
        {
            // Both values are optional; a missing id deserializes as null rather than zero.
            BenchmarkCategoryId = benchmarkCategoryId;
            BenchmarkCategoryInfo = benchmarkCategoryInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "benchmarkCategoryId")]
        public int? BenchmarkCategoryId { get; set; }

        /// <summary>
        /// No length or null rule is applied on this response type.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkCategoryInfo")]
        public string BenchmarkCategoryInfo { get; set; }
    }
}
