/*
 * Carries one readings import call: the raw Data text, plus either a stored profile named by
 * ProfileCode or a full InlineProfile, along with options for channel creation and a note.
 * Validate requires Data and passes validation down to InlineProfile when one is present.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReadingImportRequest
    {
        /// <summary>
        /// Initializes a new instance of the ReadingImportRequest class.
        /// </summary>
        public ReadingImportRequest() { }

        /// <summary>
        /// Initializes a new instance of the ReadingImportRequest class.
        /// </summary>
        public ReadingImportRequest(string data, string profileCode = default(string), ReadingImportProfile inlineProfile = default(ReadingImportProfile), bool? autoCreateChannels = default(bool?), string importNote = default(string))
        {
            // ProfileCode and InlineProfile are both optional and stored independently, and
            // nothing here checks that exactly one is given.
            ProfileCode = profileCode;
            InlineProfile = inlineProfile;
            Data = data;
            AutoCreateChannels = autoCreateChannels;
            ImportNote = importNote;
        }

        [JsonProperty(PropertyName = "profileCode")]
        public string ProfileCode { get; set; }

        [JsonProperty(PropertyName = "inlineProfile")]
        public ReadingImportProfile InlineProfile { get; set; }

        [JsonProperty(PropertyName = "data")]
        public string Data { get; set; }

        [JsonProperty(PropertyName = "autoCreateChannels")]
        public bool? AutoCreateChannels { get; set; }

        [JsonProperty(PropertyName = "importNote")]
        public string ImportNote { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Data is checked first, so a request missing it fails with CannotBeNull on "Data"
            // before the inline profile is looked at.
            if (Data == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Data");
            }
            if (InlineProfile != null)
            {
                InlineProfile.Validate();
            }
        }
    }
}
