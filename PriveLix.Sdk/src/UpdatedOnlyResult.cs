using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Result that reports only how many records were updated, with no selected count.
    /// </summary>
    public class UpdatedOnlyResult
    {
        /// <summary>
        /// Initializes a new instance of the UpdatedOnlyResult class.
        /// </summary>
        public UpdatedOnlyResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdatedOnlyResult class.
        /// </summary>
        public UpdatedOnlyResult(int? updated = default(int?))
        {
            // Updated is nullable. Null means the JSON carried no count, which differs from 0.
            Updated = updated;
        }

        [JsonProperty(PropertyName = "updated")]
        public int? Updated { get; set; }
    }
}
