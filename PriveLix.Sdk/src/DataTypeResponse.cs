namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A data type.
    /// </summary>
    public partial class DataTypeResponse
    {
        /// <summary>
        /// Initializes a new instance of the DataTypeResponse class.
        /// </summary>
        public DataTypeResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the DataTypeResponse class.
        /// </summary>
        public DataTypeResponse(int? dataTypeId = default(int?), string dataTypeCode = default(string), string dataTypeInfo = default(string))
        {
            DataTypeId = dataTypeId;
            DataTypeCode = dataTypeCode;
            DataTypeInfo = dataTypeInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "dataTypeId")]
        public int? DataTypeId { get; set; }

        [JsonProperty(PropertyName = "dataTypeCode")]
        public string DataTypeCode { get; set; }

        [JsonProperty(PropertyName = "dataTypeInfo")]
        public string DataTypeInfo { get; set; }
    }
}
