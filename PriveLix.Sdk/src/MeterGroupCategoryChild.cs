/*
 * Holds a meter group category as three nullable values, an id, a code and an info text, each
 * mapped to its JSON key by Newtonsoft.Json. It computes and validates nothing, so any of the
 * three can be null after deserialization.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterGroupCategoryChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupCategoryChild class.
        /// </summary>
        public MeterGroupCategoryChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupCategoryChild class.
        /// </summary>
        public MeterGroupCategoryChild(int? meterGroupCategoryId = default(int?), string meterGroupCategoryCode = default(string), string meterGroupCategoryInfo = default(string))
        {
            MeterGroupCategoryId = meterGroupCategoryId;
            MeterGroupCategoryCode = meterGroupCategoryCode;
            MeterGroupCategoryInfo = meterGroupCategoryInfo;
        }

        /// <summary>
        /// An absent key leaves this null, so check HasValue before using it as a lookup key.
        /// </summary>
        [JsonProperty(PropertyName = "meterGroupCategoryId")]
        public int? MeterGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategoryCode")]
        public string MeterGroupCategoryCode { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategoryInfo")]
        public string MeterGroupCategoryInfo { get; set; }

    }
}
