/*
 * Holds a meter group reference: a nullable id, code and info text plus two nullable flags,
 * AutoGroup and UserDefinedAutoGroup. Newtonsoft.Json maps each property to its JSON key, and the
 * class has no validation or logic.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class MeterGroupChild
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupChild class.
        /// </summary>
        public MeterGroupChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupChild class.
        /// </summary>
        public MeterGroupChild(int? meterGroupId = default(int?), string meterGroupCode = default(string), string meterGroupInfo = default(string), bool? autoGroup = default(bool?), bool? userDefinedAutoGroup = default(bool?))
        {
            MeterGroupId = meterGroupId;
            MeterGroupCode = meterGroupCode;
            MeterGroupInfo = meterGroupInfo;
            AutoGroup = autoGroup;
            UserDefinedAutoGroup = userDefinedAutoGroup;
        }

        [JsonProperty(PropertyName = "meterGroupId")]
        public int? MeterGroupId { get; set; }

        [JsonProperty(PropertyName = "meterGroupCode")]
        public string MeterGroupCode { get; set; }

        [JsonProperty(PropertyName = "meterGroupInfo")]
        public string MeterGroupInfo { get; set; }

        /// <summary>
        /// The two flags are independent nullable bools with no rule tying them together here, so
        /// all nine combinations, nulls included, can appear. Test them with == true, since .Value
        /// on a null throws InvalidOperationException.
        /// </summary>
        [JsonProperty(PropertyName = "autoGroup")]
        public bool? AutoGroup { get; set; }

        [JsonProperty(PropertyName = "userDefinedAutoGroup")]
        public bool? UserDefinedAutoGroup { get; set; }

    }
}
