using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Reports how many records were selected and how many of them were updated.
    /// </summary>
    public class UpdateResult
    {
        /// <summary>
        /// Initializes a new instance of the UpdateResult class.
        /// </summary>
        public UpdateResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateResult class.
        /// </summary>
        public UpdateResult(int? selected = default(int?), int? updated = default(int?))
        {
            Selected = selected;
            Updated = updated;
        }

        /// <summary>
        /// Both counts are nullable. Null means the JSON had no value, as opposed to 0.
        /// </summary>
        [JsonProperty(PropertyName = "selected")]
        public int? Selected { get; set; }

        [JsonProperty(PropertyName = "updated")]
        public int? Updated { get; set; }
    }
}
