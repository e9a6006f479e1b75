using Microsoft.Rest;
using Newtonsoft.Json;
using System.Linq;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Paging values read from the response headers of a task list call. Every field is nullable,
    /// so a header the service leaves out stays null rather than becoming zero, and null means
    /// unknown.
    /// </summary>
    public class GetTasksHeaders
    {
        /// <summary>
        /// Initializes a new instance of the GetTasksHeaders class.
        /// </summary>
        public GetTasksHeaders()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetTasksHeaders class.
        /// </summary>
        public GetTasksHeaders(int? pageNumber = default(int?), int? totalPages = default(int?), int? pageSize = default(int?), int? totalNumberOfRecords = default(int?))
        {
            // Values are stored exactly as given. An unpaginated reply is meant to send -1 for the
            // page number and page size and 1 for the total pages, so callers should not treat
            // these as real page bounds.
            PageNumber = pageNumber;
            TotalPages = totalPages;
            PageSize = pageSize;
            TotalNumberOfRecords = totalNumberOfRecords;
        }

        /// <summary>
        /// Gets or sets the 1-based page number being returned. This will
        /// return -1 if the paginate parameter is not used.
        /// </summary>
        [JsonProperty(PropertyName = "PageNumber")]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Gets or sets total number of pages supporting the returned data.
        /// This will always return 1 if the paginate parameter is not used.
        /// </summary>
        [JsonProperty(PropertyName = "TotalPages")]
        public int? TotalPages { get; set; }

        /// <summary>
        /// Gets or sets total number of records per page. This number may
        /// change based on the page size selected by the user and will
        /// always return -1 if paginate is not used.
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        /// <summary>
        /// Gets or sets total number of records containing the search
        /// results. The number is not bound by the paginate request
        /// parameter whereas the &quot;PageSize&quot; from above is bound.
        /// </summary>
        [JsonProperty(PropertyName = "TotalNumberOfRecords")]
        public int? TotalNumberOfRecords { get; set; }

    }
}
