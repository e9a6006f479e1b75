using Microsoft.Rest;
using Newtonsoft.Json;
using System.Linq;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Paging values read from the response headers of a template list call, with the same shape
    /// and rules as the other list header models. A field the service leaves out stays null.
    /// </summary>
    public class GetTemplatesHeaders
    {
        /// <summary>
        /// Initializes a new instance of the GetTemplatesHeaders class.
        /// </summary>
        public GetTemplatesHeaders()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetTemplatesHeaders class.
        /// </summary>
        public GetTemplatesHeaders(int? pageNumber = default(int?), int? totalPages = default(int?), int? pageSize = default(int?), int? totalNumberOfRecords = default(int?))
        {
            // Nothing is checked here. A page number of -1 marks a reply that was not paginated,
            // so it must not be used to work out an offset; for example, (-1 - 1) * PageSize gives
            // nonsense.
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
