namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Savings-tracking settings for a meter; every member is nullable, so a missing JSON field
    /// stays null rather than becoming a default date or false.
    /// </summary>
    public class MeterCAPResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterCAPResponse class.
        /// </summary>
        public MeterCAPResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterCAPResponse class.
        /// </summary>
        public MeterCAPResponse(DateTime? baseStart = default(DateTime?), DateTime? savingStart = default(DateTime?), bool? includeInCAP = default(bool?))
        {
            BaseStart = baseStart;
            SavingStart = savingStart;
            IncludeInCAP = includeInCAP;
        }

        /// <summary>
        /// The JSON names here and below are the wire contract; renaming the C# property is
        /// harmless, changing this string is not.
        /// </summary>
        [JsonProperty(PropertyName = "baseStart")]
        public DateTime? BaseStart { get; set; }

        [JsonProperty(PropertyName = "savingStart")]
        public DateTime? SavingStart { get; set; }

        [JsonProperty(PropertyName = "includeInCAP")]
        public bool? IncludeInCAP { get; set; }

    }
}
