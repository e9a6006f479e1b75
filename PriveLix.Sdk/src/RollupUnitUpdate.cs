namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The object to update.
    /// </summary>
    public partial class RollupUnitUpdate
    {
        /// <summary>
        /// Initializes a new instance of the RollupUnitUpdate class.
        /// </summary>
        public RollupUnitUpdate()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RollupUnitUpdate class.
        /// </summary>
        public RollupUnitUpdate(System.Collections.Generic.IList<RollupUnitUpdateCommonUnit> commonRollups = default(System.Collections.Generic.IList<RollupUnitUpdateCommonUnit>), int? globalRollupUnitId = default(int?))
        {
            // The list reference is stored directly, so later changes to the caller's list show up
            // in this object.
            CommonRollups = commonRollups;
            GlobalRollupUnitId = globalRollupUnitId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "commonRollups")]
        public System.Collections.Generic.IList<RollupUnitUpdateCommonUnit> CommonRollups { get; set; }

        /// <summary>
        /// Nothing here requires CommonRollups or GlobalRollupUnitId to be set; both may be null.
        /// </summary>
        [JsonProperty(PropertyName = "globalRollupUnitId")]
        public int? GlobalRollupUnitId { get; set; }
    }
}
