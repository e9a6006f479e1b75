/*
 * Groups a list of BenchmarkValue entries with the benchmark's indicator, info text and category,
 * read from or written to JSON through the JsonProperty names. Every member is optional and no
 * validation is done.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class BenchmarkValuesResponse
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkValuesResponse class.
        /// </summary>
        public BenchmarkValuesResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkValuesResponse class.
        /// </summary>
        public BenchmarkValuesResponse(System.Collections.Generic.IList<BenchmarkValue> benchmarkValues = default(System.Collections.Generic.IList<BenchmarkValue>), int? benchmarkIndicator = default(int?), string benchmarkInfo = default(string), BenchmarkCategoryResponse benchmarkCategory = default(BenchmarkCategoryResponse))
        {
            // Stores the caller's list instance itself, so later changes to that list show through
            // this property.
            BenchmarkValues = benchmarkValues;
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
        /// Null when neither the constructor nor the JSON supplied a list, so check before
        /// iterating. An empty list and a missing list are different cases.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkValues")]
        public System.Collections.Generic.IList<BenchmarkValue> BenchmarkValues { get; set; }

        [JsonProperty(PropertyName = "benchmarkIndicator")]
        public int? BenchmarkIndicator { get; set; }

        [JsonProperty(PropertyName = "benchmarkInfo")]
        public string BenchmarkInfo { get; set; }

        /// <summary>
        /// A nested object that may be null independently of the other fields.
        /// </summary>
        [JsonProperty(PropertyName = "benchmarkCategory")]
        public BenchmarkCategoryResponse BenchmarkCategory { get; set; }
    }
}
