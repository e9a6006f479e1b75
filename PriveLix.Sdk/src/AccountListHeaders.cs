namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class AccountListHeaders
    {
        /// <summary>
        /// Initializes a new instance of the AccountListHeaders class.
        /// </summary>
        public AccountListHeaders()
        {
            // CustomInit runs after the constructor assignments.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AccountListHeaders class.
        /// </summary>
        public AccountListHeaders(int? pageNumber = default(int?), int? totalPages = default(int?), int? pageSize = default(int?), int? totalNumberOfRecords = default(int?))
        {
            // Paging details for an account list; every value is nullable and none are checked
            // against each other.
            PageNumber = pageNumber;
            TotalPages = totalPages;
            PageSize = pageSize;
            TotalNumberOfRecords = totalNumberOfRecords;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Unlike the other models, these keys are PascalCase, matching the names the service
        /// sends.
        /// </summary>
        [JsonProperty(PropertyName = "PageNumber")]
        public int? PageNumber { get; set; }

        /// <summary>
        /// TotalPages is sent by the service, not computed; it would equal the ceiling of records
        /// over page size, so 45 records at 20 per page gives 3 pages.
        /// </summary>
        [JsonProperty(PropertyName = "TotalPages")]
        public int? TotalPages { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "TotalNumberOfRecords")]
        public int? TotalNumberOfRecords { get; set; }

    }
}
