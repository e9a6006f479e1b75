/*
 * Groups a channel's identifying fields with a list of FailedReadings entries and an error string.
 * The identifying fields are the numeric channel id, the channel and meter import ids, the
 * observation type and unit codes, and the interval length in seconds. Json.NET fills it through
 * the JsonProperty names. Each entry in Readings carries its own time, value and error, so errors
 * can appear both on the channel and on individual readings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class FailedReadingResponse
    {
        /// <summary>
        /// Initializes a new instance of the FailedReadingResponse class.
        /// </summary>
        public FailedReadingResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FailedReadingResponse class.
        /// </summary>
        public FailedReadingResponse(int? channelId = default(int?), string channelImportId = default(string), string meterImportId = default(string), string observationTypeCode = default(string), string unitCode = default(string), int? channelIntervalInSeconds = default(int?), IList<FailedReadings> readings = default(IList<FailedReadings>), string error = default(string))
        {
            ChannelId = channelId;
            ChannelImportId = channelImportId;
            MeterImportId = meterImportId;
            ObservationTypeCode = observationTypeCode;
            UnitCode = unitCode;
            ChannelIntervalInSeconds = channelIntervalInSeconds;
            Readings = readings;
            Error = error;
        }

        [JsonProperty(PropertyName = "channelId")]
        public int? ChannelId { get; set; }

        [JsonProperty(PropertyName = "channelImportId")]
        public string ChannelImportId { get; set; }

        [JsonProperty(PropertyName = "meterImportId")]
        public string MeterImportId { get; set; }

        [JsonProperty(PropertyName = "observationTypeCode")]
        public string ObservationTypeCode { get; set; }

        [JsonProperty(PropertyName = "unitCode")]
        public string UnitCode { get; set; }

        /// <summary>
        /// This is a whole number of seconds, so 900 would be a 15-minute interval, and values
        /// above 2147483647 cannot be held by int?.
        /// </summary>
        [JsonProperty(PropertyName = "channelIntervalInSeconds")]
        public int? ChannelIntervalInSeconds { get; set; }

        [JsonProperty(PropertyName = "readings")]
        public IList<FailedReadings> Readings { get; set; }

        [JsonProperty(PropertyName = "error")]
        public string Error { get; set; }

    }
}
