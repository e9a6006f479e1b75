/*
 * Reports the outcome of a weather import: the date range it covered and a list of
 * WeatherStationSummary entries. The reading counts live in those entries, not in this type.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WeatherImportResult
    {
        public WeatherImportResult() { }

        public WeatherImportResult(DateTime? beginDate = null, DateTime? endDate = null, IList<WeatherStationSummary> weatherStationSummaries = null)
        {
            BeginDate = beginDate;
            EndDate = endDate;
            WeatherStationSummaries = weatherStationSummaries;
        }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Left null rather than empty when the JSON omits it, so check for null before
        /// enumerating.
        /// </summary>
        [JsonProperty(PropertyName = "weatherStationSummaries")]
        public IList<WeatherStationSummary> WeatherStationSummaries { get; set; }
    }
}
