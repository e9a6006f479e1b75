namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// UDF Response Model
    /// </summary>
    public partial class MeterUDFResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterUDFResponse class.
        /// </summary>
        public MeterUDFResponse()
        {
            // The udfs list stays null unless it is set, so callers must check for null before
            // iterating.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterUDFResponse class.
        /// </summary>
        public MeterUDFResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), IList<UDFFieldChild> udfs = default(IList<UDFFieldChild>))
        {
            // Only the meter id, code and info are copied here, together with the custom field
            // list.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            // Null and an empty list mean different things. Null means no "udfs" value was
            // received; an empty list means none are set.
            Udfs = udfs;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "udfs")]
        public IList<UDFFieldChild> Udfs { get; set; }
    }
}
