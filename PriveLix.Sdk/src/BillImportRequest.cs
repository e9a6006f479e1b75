/*
 * Holds one import submission: file name, file data as a string, optional profile code, batch
 * settings, note, resolved flag and comment, serialized to JSON under the names in the attributes.
 * Validate requires FileName and Data to be non-null and calls BatchSettings.Validate when
 * settings are given. ProfileCode, ImportNote, SaveAsResolved and Comment are not checked here.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillImportRequest
    {
        public BillImportRequest()
        {
        }

        /// <summary>
        /// fileName and data are required positional arguments, matching the two null checks in
        /// Validate; every other argument defaults to null.
        /// </summary>
        public BillImportRequest(string fileName, string data, string profileCode = default(string), BatchSettings batchSettings = default(BatchSettings), string importNote = default(string), bool? saveAsResolved = default(bool?), string comment = default(string))
        {
            ProfileCode = profileCode;
            FileName = fileName;
            BatchSettings = batchSettings;
            Data = data;
            ImportNote = importNote;
            SaveAsResolved = saveAsResolved;
            Comment = comment;
        }

        [JsonProperty(PropertyName = "profileCode")]
        public string ProfileCode { get; set; }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "batchSettings")]
        public BatchSettings BatchSettings { get; set; }

        [JsonProperty(PropertyName = "data")]
        public string Data { get; set; }

        [JsonProperty(PropertyName = "importNote")]
        public string ImportNote { get; set; }

        [JsonProperty(PropertyName = "saveAsResolved")]
        public bool? SaveAsResolved { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// FileName is checked before Data, so when both are null the exception names FileName.
        /// </summary>
        public virtual void Validate()
        {
            if (FileName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FileName");
            }
            if (Data == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Data");
            }
            if (BatchSettings != null)
            {
                BatchSettings.Validate();
            }
        }
    }
}
