/*
 * Groups the observations for one channel together with its unit and a rule number, as read from
 * JSON. There is no Validate, so any field may be null.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class Readings
    {
        /// <summary>
        /// Initializes a new instance of the Readings class.
        /// </summary>
        public Readings() { }

        /// <summary>
        /// Initializes a new instance of the Readings class.
        /// </summary>
        public Readings(int? channelId = default(int?), int? rule = default(int?), UnitChild unit = default(UnitChild), IList<ReadingsObservation> readingsProperty = default(IList<ReadingsObservation>))
        {
            ChannelId = channelId;
            Rule = rule;
            Unit = unit;
            ReadingsProperty = readingsProperty;
        }

        [JsonProperty(PropertyName = "channelId")]
        public int? ChannelId { get; set; }

        [JsonProperty(PropertyName = "rule")]
        public int? Rule { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

        /// <summary>
        /// The JSON key "readings" maps to ReadingsProperty because C# forbids a member with the
        /// same name as its enclosing class Readings.
        /// </summary>
        [JsonProperty(PropertyName = "readings")]
        public IList<ReadingsObservation> ReadingsProperty { get; set; }
    }
}
