/*
 * Reports the outcome of a readings import: how many readings were stored, how many failed, and a
 * list describing each failure. It is filled from JSON and has no Validate, so every field may be
 * null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class ReadingResponse
    {
        /// <summary>
        /// Initializes a new instance of the ReadingResponse class.
        /// </summary>
        public ReadingResponse() { }

        /// <summary>
        /// Initializes a new instance of the ReadingResponse class.
        /// </summary>
        public ReadingResponse(int? importedReadingsCount = default(int?), int? failedReadingsCount = default(int?), IList<FailedReadingResponse> failedReadings = default(IList<FailedReadingResponse>))
        {
            ImportedReadingsCount = importedReadingsCount;
            FailedReadingsCount = failedReadingsCount;
            FailedReadings = failedReadings;
        }

        [JsonProperty(PropertyName = "importedReadingsCount")]
        public int? ImportedReadingsCount { get; set; }

        /// <summary>
        /// The count and the FailedReadings list are read independently, and nothing here ties the
        /// count to the size of the list.
        /// </summary>
        [JsonProperty(PropertyName = "failedReadingsCount")]
        public int? FailedReadingsCount { get; set; }

        [JsonProperty(PropertyName = "failedReadings")]
        public IList<FailedReadingResponse> FailedReadings { get; set; }
    }
}
