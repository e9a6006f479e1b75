using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BaselineEngineClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the BaselineEngineClassPermission class.
        /// </summary>
        public BaselineEngineClassPermission()
        {
          // Run starts null, which serialises as an explicit null unless serializer settings skip
          // nulls.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BaselineEngineClassPermission class.
        /// </summary>
        /// <param name="run">Run</param>
        public BaselineEngineClassPermission(bool? run = default(bool?))
        {
            // Run is nullable, so null, true and false are three distinct states on the wire.
            Run = run;
            CustomInit();
        }

        /// <summary>
        /// Hook for additional initialization logic.
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets run
        /// </summary>
        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }
    }
}
