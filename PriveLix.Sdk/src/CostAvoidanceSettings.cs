/*
 * Carries the options that shape a cost avoidance run: a minimum billing period, flags for
 * skipping multi-account cases with missing bills and for ignoring weather adjustments, and two
 * choices stored as strings. It is nested under a cost avoidance task and is read and written by
 * Newtonsoft.Json using the camel-case keys in its attributes.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Cost avoidance settings
    /// </summary>
    public partial class CostAvoidanceSettings
    {
        /// <summary>
        /// Initializes a new instance of the CostAvoidanceSettings class.
        /// </summary>
        public CostAvoidanceSettings() { }

        /// <summary>
        /// Initializes a new instance of the CostAvoidanceSettings class.
        /// </summary>
        public CostAvoidanceSettings(int? minimumBillingPeriod = null, bool? skippedMultiAccountIfBillsMissing = null, bool? ignoredWeatherAdjustments = null, string ignoredSpecialAdjustmentType = null, string billSelectionOption = null)
        {
            MinimumBillingPeriod = minimumBillingPeriod;
            SkippedMultiAccountIfBillsMissing = skippedMultiAccountIfBillsMissing;
            IgnoredWeatherAdjustments = ignoredWeatherAdjustments;
            IgnoredSpecialAdjustmentType = ignoredSpecialAdjustmentType;
            BillSelectionOption = billSelectionOption;
        }

        /// <summary>
        /// Nullable, so an unset period stays distinct from 0 when it is serialized or read back.
        /// </summary>
        [JsonProperty(PropertyName = "minimumBillingPeriod")]
        public int? MinimumBillingPeriod { get; set; }

        /// <summary>
        /// Both flags are bool? and so have three states; null means the key was absent, not false.
        /// </summary>
        [JsonProperty(PropertyName = "skippedMultiAccountIfBillsMissing")]
        public bool? SkippedMultiAccountIfBillsMissing { get; set; }

        [JsonProperty(PropertyName = "ignoredWeatherAdjustments")]
        public bool? IgnoredWeatherAdjustments { get; set; }

        /// <summary>
        /// These two options are free strings with no Validate method here, so any text a caller
        /// sets is serialized as is.
        /// </summary>
        [JsonProperty(PropertyName = "ignoredSpecialAdjustmentType")]
        public string IgnoredSpecialAdjustmentType { get; set; }

        [JsonProperty(PropertyName = "billSelectionOption")]
        public string BillSelectionOption { get; set; }
    }
}
