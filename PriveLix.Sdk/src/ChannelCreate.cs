namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter channel to create, with its first version.
    /// </summary>
    public partial class ChannelCreate
    {
        /// <summary>
        /// Initializes a new instance of the ChannelCreate class.
        /// </summary>
        public ChannelCreate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChannelCreate class.
        /// </summary>
        public ChannelCreate(string channelCode, string channelInfo, int observationTypeId, int unitId, string channelImportId = default(string), int? intervalInSeconds = default(int?), ChannelVersionWithBeginDateRequest version = default(ChannelVersionWithBeginDateRequest))
        {
            ChannelCode = channelCode;
            ChannelInfo = channelInfo;
            ChannelImportId = channelImportId;
            ObservationTypeId = observationTypeId;
            UnitId = unitId;
            IntervalInSeconds = intervalInSeconds;
            Version = version;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "channelCode")]
        public string ChannelCode { get; set; }

        [JsonProperty(PropertyName = "channelInfo")]
        public string ChannelInfo { get; set; }

        [JsonProperty(PropertyName = "channelImportId")]
        public string ChannelImportId { get; set; }

        [JsonProperty(PropertyName = "observationTypeId")]
        public int ObservationTypeId { get; set; }

        [JsonProperty(PropertyName = "unitId")]
        public int UnitId { get; set; }

        [JsonProperty(PropertyName = "intervalInSeconds")]
        public int? IntervalInSeconds { get; set; }

        [JsonProperty(PropertyName = "version")]
        public ChannelVersionWithBeginDateRequest Version { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (ChannelCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChannelCode");
            }
            if (ChannelInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChannelInfo");
            }
            if (Version != null)
            {
                Version.Validate();
            }
        }
    }
}
