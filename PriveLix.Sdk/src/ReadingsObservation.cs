/*
 * Holds one reading as a time-stamped point: an identifier, the time, the stored value and the raw
 * value, an estimated flag and a free-text note. Every member is nullable and is filled from JSON
 * by its camel-case key.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public class ReadingsObservation
    {
        /// <summary>
        /// Initializes a new instance of the ReadingsObservation class.
        /// </summary>
        public ReadingsObservation() { }

        /// <summary>
        /// Initializes a new instance of the ReadingsObservation class.
        /// </summary>
        public ReadingsObservation(long? observationId = default(long?), System.DateTime? time = default(System.DateTime?), double? value = default(double?), double? rawValue = default(double?), bool? estimated = default(bool?), string note = default(string))
        {
            ObservationId = observationId;
            Time = time;
            Value = value;
            RawValue = rawValue;
            Estimated = estimated;
            Note = note;
        }

        /// <summary>
        /// ObservationId is a long rather than an int, so identifiers beyond the int range still
        /// fit.
        /// </summary>
        [JsonProperty(PropertyName = "observationId")]
        public long? ObservationId { get; set; }

        [JsonProperty(PropertyName = "time")]
        public System.DateTime? Time { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "rawValue")]
        public double? RawValue { get; set; }

        /// <summary>
        /// This Estimated is a plain nullable flag, unlike the Estimated object type that import
        /// profiles use.
        /// </summary>
        [JsonProperty(PropertyName = "estimated")]
        public bool? Estimated { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }
    }
}
