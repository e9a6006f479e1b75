/*
 * Input for a weather import: the station codes to import and an optional start date. Both are
 * nullable and serialized under camelCase names.
 */
using System;
using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class WeatherImportSettings
    {
        public WeatherImportSettings() { }

        public WeatherImportSettings(IList<string> weatherStationCodes = null, DateTime? beginDate = null)
        {
            WeatherStationCodes = weatherStationCodes;
            BeginDate = beginDate;
        }

        /// <summary>
        /// A null list and an empty list are distinct here. This type has no Validate method, so it
        /// checks neither.
        /// </summary>
        [JsonProperty(PropertyName = "weatherStationCodes")]
        public IList<string> WeatherStationCodes { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }
    }
}
