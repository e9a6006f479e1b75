/*
 * Describes one file data type: a numeric id, a code, display text, the list of accepted
 * extensions and a maximum size in bytes. All of these are nullable and mapped to camelCase JSON
 * keys by JsonProperty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class FileDataTypeResponse
    {
        /// <summary>
        /// Initializes a new instance of the FileDataTypeResponse class.
        /// </summary>
        public FileDataTypeResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FileDataTypeResponse class.
        /// </summary>
        public FileDataTypeResponse(int? fileDataTypeId = default(int?), string fileDataTypeCode = default(string), string fileDataTypeInfo = default(string), IList<string> supportedExtensions = default(IList<string>), int? maxSizeInBytes = default(int?))
        {
            FileDataTypeId = fileDataTypeId;
            FileDataTypeCode = fileDataTypeCode;
            FileDataTypeInfo = fileDataTypeInfo;
            SupportedExtensions = supportedExtensions;
            MaxSizeInBytes = maxSizeInBytes;
        }

        [JsonProperty(PropertyName = "fileDataTypeId")]
        public int? FileDataTypeId { get; set; }

        [JsonProperty(PropertyName = "fileDataTypeCode")]
        public string FileDataTypeCode { get; set; }

        [JsonProperty(PropertyName = "fileDataTypeInfo")]
        public string FileDataTypeInfo { get; set; }

        /// <summary>
        /// SupportedExtensions is null when the key is absent, not an empty list, so check for null
        /// before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "supportedExtensions")]
        public IList<string> SupportedExtensions { get; set; }

        /// <summary>
        /// Because it is held as int?, the largest size it can carry is 2147483647 bytes, just
        /// under 2 GiB; for example, 10485760 is 10 MiB.
        /// </summary>
        [JsonProperty(PropertyName = "maxSizeInBytes")]
        public int? MaxSizeInBytes { get; set; }

    }
}
