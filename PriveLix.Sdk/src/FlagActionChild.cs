using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents flag action(s)
    /// </summary>
    public class FlagActionChild
    {
        /// <summary>
        /// Initializes a new instance of the FlagActionChild class.
        /// </summary>
        public FlagActionChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FlagActionChild class.
        /// </summary>
        /// <param name="flagActionId">User assigned unique flagActionId of
        /// the flag action</param>
        public FlagActionChild(int? flagActionId = default(int?), string flagActionInfo = default(string))
        {
            // Both values are optional; the id stays null when it is not supplied.
            FlagActionId = flagActionId;
            FlagActionInfo = flagActionInfo;
        }

        /// <summary>
        /// Gets or sets user assigned unique flagActionId of the flag action
        /// </summary>
        [JsonProperty(PropertyName = "flagActionId")]
        public int? FlagActionId { get; set; }

        /// <summary>
        /// Only descriptive text; the id is what identifies the action.
        /// </summary>
        [JsonProperty(PropertyName = "flagActionInfo")]
        public string FlagActionInfo { get; set; }

    }
}
