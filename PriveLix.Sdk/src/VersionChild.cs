/*
 * Describes one version as an id with a begin date and an end date. All three are nullable, so
 * either end of the range may be missing in the JSON.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class VersionChild
    {
        public VersionChild() { }

        /// <summary>
        /// Every argument defaults to null, so a caller can pass any subset by name.
        /// </summary>
        public VersionChild(int? versionId = null, DateTime? beginDate = null, DateTime? endDate = null)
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
