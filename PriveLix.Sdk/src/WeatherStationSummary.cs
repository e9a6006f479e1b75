/*
 * Records one station's part of a weather import. It holds a begin date and an earliest reading
 * date, the station's id, code, name and base station code, counts of imported and failed
 * readings, and the channel's id, code and interval. It is the element type of the station list in
 * WeatherImportResult. All eleven fields are nullable, and nothing here checks that the counts or
 * dates agree.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class WeatherStationSummary
    {
        public WeatherStationSummary() { }

        public WeatherStationSummary(DateTime? beginDate = null, DateTime? earliestReadingDate = null, int? weatherStationId = null, string weatherStationCode = null, string weatherStationName = null, string baseWeatherStationCode = null, int? numberOfReadingsImported = null, int? numberOfFailedReadings = null, int? channelId = null, string channelCode = null, int? channelIntervalInSeconds = null)
        {
            BeginDate = beginDate;
            EarliestReadingDate = earliestReadingDate;
            WeatherStationId = weatherStationId;
            WeatherStationCode = weatherStationCode;
            WeatherStationName = weatherStationName;
            BaseWeatherStationCode = baseWeatherStationCode;
            NumberOfReadingsImported = numberOfReadingsImported;
            NumberOfFailedReadings = numberOfFailedReadings;
            ChannelId = channelId;
            ChannelCode = channelCode;
            ChannelIntervalInSeconds = channelIntervalInSeconds;
        }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "earliestReadingDate")]
        public DateTime? EarliestReadingDate { get; set; }

        [JsonProperty(PropertyName = "weatherStationId")]
        public int? WeatherStationId { get; set; }

        [JsonProperty(PropertyName = "weatherStationCode")]
        public string WeatherStationCode { get; set; }

        [JsonProperty(PropertyName = "weatherStationName")]
        public string WeatherStationName { get; set; }

        [JsonProperty(PropertyName = "baseWeatherStationCode")]
        public string BaseWeatherStationCode { get; set; }

        /// <summary>
        /// Imported and failed counts are kept apart and no total is derived here. A caller wanting
        /// a combined figure adds them, e.g. 95 and 5 give 100.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfReadingsImported")]
        public int? NumberOfReadingsImported { get; set; }

        [JsonProperty(PropertyName = "numberOfFailedReadings")]
        public int? NumberOfFailedReadings { get; set; }

        [JsonProperty(PropertyName = "channelId")]
        public int? ChannelId { get; set; }

        [JsonProperty(PropertyName = "channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// A count of seconds, e.g. 900 for a fifteen-minute interval. Pass it to
        /// TimeSpan.FromSeconds when a duration value is needed.
        /// </summary>
        [JsonProperty(PropertyName = "channelIntervalInSeconds")]
        public int? ChannelIntervalInSeconds { get; set; }
    }
}
