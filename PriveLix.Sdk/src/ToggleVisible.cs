namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class ToggleVisible
    {
        /// <summary>
        /// Initializes a new instance of the ToggleVisible class.
        /// </summary>
        public ToggleVisible()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ToggleVisible class.
        /// </summary>
        public ToggleVisible(bool? visible = default(bool?))
        {
            Visible = visible;
            // CustomInit runs after Visible is set.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Three states: true, false, or null when omitted. With Json.NET defaults a null here is
        /// still written out as an explicit null.
        /// </summary>
        [JsonProperty(PropertyName = "visible")]
        public bool? Visible { get; set; }
    }
}
