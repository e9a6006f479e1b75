/*
 * Data carrier for one place group: its id, code, info text and two auto-group flags, serialized
 * by Newtonsoft under the camelCase keys given in each attribute. The class has no behavior, and
 * callers read and set the properties directly.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class PlaceGroupChild
    {
        /// <summary>
        /// Initializes a new instance of the PlaceGroupChild class.
        /// </summary>
        public PlaceGroupChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceGroupChild class.
        /// </summary>
        public PlaceGroupChild(int? placeGroupId = default(int?), string placeGroupCode = default(string), string placeGroupInfo = default(string), bool? autoGroup = default(bool?), bool? userDefinedAutoGroup = default(bool?))
        {
            // Every argument defaults to null, so callers can pass only what they know by name,
            // such as placeGroupId: 7, and leave the rest null.
            PlaceGroupId = placeGroupId;
            PlaceGroupCode = placeGroupCode;
            PlaceGroupInfo = placeGroupInfo;
            AutoGroup = autoGroup;
            UserDefinedAutoGroup = userDefinedAutoGroup;
        }

        [JsonProperty(PropertyName = "placeGroupId")]
        public int? PlaceGroupId { get; set; }

        [JsonProperty(PropertyName = "placeGroupCode")]
        public string PlaceGroupCode { get; set; }

        [JsonProperty(PropertyName = "placeGroupInfo")]
        public string PlaceGroupInfo { get; set; }

        /// <summary>
        /// AutoGroup and UserDefinedAutoGroup are bool?, so three states survive a round trip:
        /// true, false, and null when the JSON omits the key.
        /// </summary>
        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        [JsonProperty(PropertyName = "userDefinedAutoGroup")]
        public bool? UserDefinedAutoGroup { get; set; }

    }
}
