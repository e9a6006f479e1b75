namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class MonthlyCAPTrend
    {
        /// <summary>
        /// Initializes a new instance of the MonthlyCAPTrend class.
        /// </summary>
        public MonthlyCAPTrend()
        {
            // Each cost and use figure is a double?, so missing values come back as null rather
            // than 0.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MonthlyCAPTrend class.
        /// </summary>
        public MonthlyCAPTrend(double? actualCost = default(double?), double? capCost = default(double?), double? avoidedCost = default(double?), double? percentCost = default(double?), double? actualUse = default(double?), double? capUse = default(double?), double? avoidedUse = default(double?), double? percentUse = default(double?), int? billingPeriod = default(int?))
        {
            // The avoided and percent figures are stored as received and never recomputed, so they
            // are not checked against actual and cap values.
            ActualCost = actualCost;
            CapCost = capCost;
            AvoidedCost = avoidedCost;
            // PercentCost is stored as given. This class does not show whether 0.25 or 25 means a
            // quarter.
            PercentCost = percentCost;
            ActualUse = actualUse;
            CapUse = capUse;
            AvoidedUse = avoidedUse;
            PercentUse = percentUse;
            // BillingPeriod is a plain int?. This class does not map it to a month or a year.
            BillingPeriod = billingPeriod;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "actualCost")]
        public double? ActualCost { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "capCost")]
        public double? CapCost { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "avoidedCost")]
        public double? AvoidedCost { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "percentCost")]
        public double? PercentCost { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "actualUse")]
        public double? ActualUse { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "capUse")]
        public double? CapUse { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "avoidedUse")]
        public double? AvoidedUse { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "percentUse")]
        public double? PercentUse { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }
    }
}
