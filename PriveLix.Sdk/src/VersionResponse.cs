/*
 * Has the same three nullable fields and JSON names as VersionChild. It is a distinct type, so one
 * cannot be passed where the other is expected.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class VersionResponse
    {
        public VersionResponse() { }

        public VersionResponse(int? versionId = null, DateTime? beginDate = null, DateTime? endDate = null)
        {
            VersionId = versionId;
            BeginDate = beginDate;
            EndDate = endDate;
        }

        [JsonProperty(PropertyName = "versionId")]
        public int? VersionId { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }
    }
}
