/*
 * Defines read-only shapes that Newtonsoft.Json fills from a point time-series JSON response and
 * from a service metadata document. Two nested converters, attached by attribute, turn the
 * "properties.parameter" and "parameters" objects, whose keys are parameter names, into lists.
 * Each converter loads the whole object into a JObject, walks its properties in document order,
 * and swallows any exception, so a bad entry leaves only the entries parsed before it. Writing
 * JSON is not supported.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace ZenteLor.NasaPower
{
    /// <summary>
    /// Root of the response; each public property is bound to its JSON key by attribute.
    /// </summary>
    internal class TemporalPointResponse
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("geometry")]
        public GeometryClass Geometry { get; set; }

        [JsonProperty("properties")]
        public PropertyClass Properties { get; set; }

        [JsonProperty("parameters")]
        public ParametersClass Parameters { get; set; }

        [JsonProperty("header")]
        public HeaderClass Header { get; set; }

        /// <summary>
        /// Either a flat list of strings or nested arrays of Alert objects; every string in it is an
        /// alert.
        /// </summary>
        [JsonProperty("messages")]
        public JArray Messages { get; set; }

        [JsonProperty("times")]
        public TimeClass Times { get; set; }

        /// <summary>
        /// Filled only through FeaturePropertiesConverter, which always returns an instance with a
        /// non-null list, even when parsing fails.
        /// </summary>
        [JsonConverter(typeof(FeaturePropertiesConverter))]
        public class PropertyClass
        {
            public List<ParameterValue> Parameters { get; set; }
        }

        /// <summary>
        /// Filled only through ParametersConverter; the list keeps the order of the JSON keys.
        /// </summary>
        [JsonConverter(typeof(ParametersConverter))]
        public class ParametersClass
        {
            public List<ParameterMetadata> Values { get; set; }
        }

        // This class helps by converting the properties field directly into a collection
        private class FeaturePropertiesConverter : JsonConverter
        {
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Serializing these types throws, so they can only be read.
                throw new NotSupportedException("Design for json read only");
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                // Loading the whole object consumes its tokens from the reader, so deserialization
                // continues after it even if the walk below throws.
                JObject jsonFeature = JObject.Load(reader);

                PropertyClass props = new PropertyClass();
                props.Parameters = new List<ParameterValue>();
                try
                {
                    // Expects an object whose properties each map a parameter name to key/number
                    // pairs, e.g. {"parameter":{"P":{"k1":1.5,"k2":2}}} yields one ParameterValue
                    // named P with Values {k1:1.5, k2:2}. A missing "parameter" key gives a null
                    // property and throws, leaving the list empty.
                    foreach (var prm in ((JObject)jsonFeature.Property("parameter").Value).Properties())
                    {
                        ParameterValue item = new ParameterValue();
                        item.Name = prm.Name;
                        item.Values = new Dictionary<string, double>();

                        foreach (var v in ((JObject)prm.Value).Properties())
                        {
                            // ToObject<double> throws on a null or non-numeric value, which ends
                            // the whole walk through the catch below.
                            item.Values.Add(v.Name, v.Value.ToObject<double>());
                        }
                        // Added only after all its values parsed, so a partly read parameter never
                        // appears; parameters before it stay.
                        props.Parameters.Add(item);
                    }
                }
                catch (Exception)
                {
                    // Fail silently, items with no data or nodata will cause parsing issues. Safely ignore.
                }
                return props;
            }

            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(PropertyClass);
            }
        }

        // This class helps by converting the parameters field directly into a collection
        private class ParametersConverter : JsonConverter
        {
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException("Design for json read only");
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JObject jsonFeature = JObject.Load(reader);

                ParametersClass props = new ParametersClass();
                props.Values = new List<ParameterMetadata>();
                try
                {
                    // Each top-level property is a parameter name whose value object carries
                    // "units" and "longname".
                    foreach (var prm in jsonFeature.Properties())
                    {
                        // A non-object value becomes null here, and a missing "units" or
                        // "longname" yields a null property; either throws inside the initializer
                        // and stops the loop, keeping earlier items.
                        var obj = prm.Value as JObject;
                        ParameterMetadata item = new ParameterMetadata()
                        {
                            Name = prm.Name,
                            Units = obj.Property("units").Value.Value<string>(),
                            LongName = obj.Property("longname").Value.Value<string>()
                        };

                        props.Values.Add(item);
                    }
                }
                catch (Exception)
                {
                    // Fail silently, items with no data or nodata will cause parsing issues. Safely ignore.
                }
                return props;
            }

            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(PropertyClass);
            }
        }

        /// <summary>
        /// Shape of one alert entry; Messages itself stays a raw JArray, so reading alerts means
        /// converting its items.
        /// </summary>
        public class Message
        {
            [JsonProperty("Alert")]
            public Alert Alert { get; set; }
        }

        public class Alert
        {
            [JsonProperty("Description")]
            public AlertDescription Description { get; set; }
        }

        public class AlertDescription
        {
            [JsonProperty("Issue")]
            public string Issue { get; set; }
        }

        public class GeometryClass
        {
            /// <summary>
            /// Numbers in the order the response lists them; nothing here checks the count.
            /// </summary>
            [JsonProperty("coordinates")]
            public List<double> Coordinates { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }
        }

        public class HeaderClass
        {
            [JsonProperty("api")]
            public ApiClass Api { get; set; }

            /// <summary>
            /// Start and end are kept as raw strings and not parsed.
            /// </summary>
            [JsonProperty("end")]
            public string EndDate { get; set; }

            [JsonProperty("start")]
            public string StartDate { get; set; }

            [JsonProperty("title")]
            public string Title { get; set; }

            /// <summary>
            /// The converters do not filter this value, so it can appear among
            /// ParameterValue.Values entries.
            /// </summary>
            [JsonProperty("fill_value")]
            public double FillValue { get; set; }
        }

        public class ApiClass
        {
            [JsonProperty("version")]
            public string Version { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }
        }

        public class ParameterValue
        {
            public string Name { get; set; }
            public Dictionary<string, Double> Values { get; set; }
        }

        public class ParameterMetadata
        {
            public string Name { get; set; }
            public string LongName { get; set; }
            public string Units { get; set; }
        }

        public class TimeClass
        {
            int Data { get; set; }
            int Process { get; set; }
        }
    }

    /// <summary>
    /// Lists the API versions the service offers, each with its daily and hourly data and
    /// health-check URLs.
    /// </summary>
    internal class ServiceMetadata
    {
        [JsonProperty("api")]
        public List<ApiClass> Api { get; set; }

        /// <summary>
        /// Same int type as ApiClass.Version, so a version can be found by comparing the two.
        /// </summary>
        [JsonProperty("defaultApiVersion")]
        public int DefaultApiVersion { get; set; }

        /// <summary>
        /// Separate from TemporalPointResponse.ApiClass: here Version is an int, not a string.
        /// </summary>
        public class ApiClass
        {
            [JsonProperty("version")]
            public int Version { get; set; }

            [JsonProperty("dailyUrl")]
            public string DailyUrl { get; set; }

            [JsonProperty("hourlyUrl")]
            public string HourlyUrl { get; set; }

            [JsonProperty("hourlyHealthcheckUrl")]
            public string HourlyHealthcheckUrl { get; set; }

            [JsonProperty("dailyHealthcheckUrl")]
            public string DailyHealthcheckUrl { get; set; }
        }
    }
}
