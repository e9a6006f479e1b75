namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A channel version: its begin date, channel type and type-specific channel data.
    /// </summary>
    public partial class ChannelVersionWithBeginDateRequest
    {
        /// <summary>
        /// Initializes a new instance of the ChannelVersionWithBeginDateRequest class.
        /// </summary>
        public ChannelVersionWithBeginDateRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ChannelVersionWithBeginDateRequest class.
        /// </summary>
        public ChannelVersionWithBeginDateRequest(DateTime beginDate, string channelType, object channelData = default(object))
        {
            BeginDate = beginDate;
            ChannelType = channelType;
            ChannelData = channelData;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime BeginDate { get; set; }

        [JsonProperty(PropertyName = "channelType")]
        public string ChannelType { get; set; }

        [JsonProperty(PropertyName = "channelData")]
        public object ChannelData { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (ChannelType == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ChannelType");
            }
        }
    }
}
