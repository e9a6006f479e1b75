/*
 * Carries one reading's timestamp, numeric value, estimated flag, note and error string, each
 * nullable and mapped to its camelCase JSON key; FailedReadingResponse.Readings holds a list of
 * these.
 */
using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    public class FailedReadings
    {
        /// <summary>
        /// Initializes a new instance of the FailedReadings class.
        /// </summary>
        public FailedReadings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FailedReadings class.
        /// </summary>
        public FailedReadings(System.DateTime? time = default(System.DateTime?), double? value = default(double?), bool? estimated = default(bool?), string note = default(string), string error = default(string))
        {
            Time = time;
            Value = value;
            Estimated = estimated;
            Note = note;
            Error = error;
        }

        /// <summary>
        /// Time is DateTime? and Value is double?, so a reading sent with no value deserializes
        /// with Value null instead of 0, which keeps a missing reading apart from a zero one.
        /// </summary>
        [JsonProperty(PropertyName = "time")]
        public System.DateTime? Time { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "error")]
        public string Error { get; set; }

    }
}
