/*
 * Holds a meter channel as returned by the service, with each property tied to a camelCase JSON
 * key by Newtonsoft.Json attributes. Nested values such as observation type, unit, meter and
 * versions are references to other model types. Both constructors end by calling the partial
 * CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines a Meter Channel.
    /// </summary>
    public partial class ChannelResponse
    {
        /// <summary>
        /// Initializes a new instance of the ChannelResponse class.
        /// </summary>
        public ChannelResponse()
        {
            // CustomInit is a partial method, so the call is dropped at compile time if no part of
            // the class implements it.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChannelResponse class.
        /// </summary>
        public ChannelResponse(int? channelId = default(int?), string channelCode = default(string), string channelInfo = default(string), string channelImportId = default(string), string channelType = default(string), int? intervalInSeconds = default(int?), ObservationTypeChild observationType = default(ObservationTypeChild), UnitChild unit = default(UnitChild), MeterChild meter = default(MeterChild), IList<VersionChild> versions = default(IList<VersionChild>), object channelData = default(object))
        {
            ChannelId = channelId;
            ChannelCode = channelCode;
            ChannelInfo = channelInfo;
            ChannelImportId = channelImportId;
            ChannelType = channelType;
            IntervalInSeconds = intervalInSeconds;
            ObservationType = observationType;
            Unit = unit;
            Meter = meter;
            Versions = versions;
            ChannelData = channelData;
            // CustomInit runs after every assignment, so any defaults it sets can see or override
            // the values passed in.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "channelId")]
        public int? ChannelId { get; set; }

        [JsonProperty(PropertyName = "channelCode")]
        public string ChannelCode { get; set; }

        [JsonProperty(PropertyName = "channelInfo")]
        public string ChannelInfo { get; set; }

        [JsonProperty(PropertyName = "channelImportId")]
        public string ChannelImportId { get; set; }

        [JsonProperty(PropertyName = "channelType")]
        public string ChannelType { get; set; }

        [JsonProperty(PropertyName = "intervalInSeconds")]
        public int? IntervalInSeconds { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationTypeChild ObservationType { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        /// <summary>
        /// The parameterless constructor leaves this null, and it stays null when the JSON has no
        /// "versions" key, so check it before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "versions")]
        public IList<VersionChild> Versions { get; set; }

        /// <summary>
        /// Declared as object, so Newtonsoft.Json fills it with a JObject when the JSON value is an
        /// object, and callers must convert it themselves.
        /// </summary>
        [JsonProperty(PropertyName = "channelData")]
        public object ChannelData { get; set; }
    }
}
