using Microsoft.Rest;
using Newtonsoft.Json;
using System.Linq;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Paging values read from the response headers of a webhook log list call. Each field is
    /// nullable, so callers have to deal with null before doing any arithmetic.
    /// </summary>
    public class GetWebhookLogsHeaders
    {
        /// <summary>
        /// Initializes a new instance of the GetWebhookLogsHeaders class.
        /// </summary>
        public GetWebhookLogsHeaders()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetWebhookLogsHeaders class.
        /// </summary>
        public GetWebhookLogsHeaders(int? pageNumber = default(int?), int? totalPages = default(int?), int? pageSize = default(int?), int? totalNumberOfRecords = default(int?))
        {
            // Stored without validation. PageSize is the per-page limit and TotalNumberOfRecords
            // is the full count; for example, 7 records at page size 5 come back over two pages.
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
