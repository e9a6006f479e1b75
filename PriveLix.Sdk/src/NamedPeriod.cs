namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// </summary>
    public partial class NamedPeriod
    {
        /// <summary>
        /// Initializes a new instance of the NamedPeriod class.
        /// </summary>
        public NamedPeriod()
        {
            // Both fields start null unless CustomInit sets them.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the NamedPeriod class.
        /// </summary>
        /// <param name="periodName">Name of the the period e.g.: Month, Day,
        /// Quarter etc.</param>
        /// <param name="period">Identifier for the period (this number
        /// corresponds to the billing period identified within PriveLix to
        /// link tying the period to their data, as above in the
        /// month/year.</param>
        public NamedPeriod(string periodName = default(string), int? period = default(int?))
        {
            // PeriodName is free text and is not checked against any list of names.
            PeriodName = periodName;
            // Period is stored as received and is not checked or converted to a date here.
            Period = period;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Name of the the period e.g.: Month, Day, Quarter etc.
        /// </summary>
        [JsonProperty(PropertyName = "periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// Identifier for the period (this number corresponds to the billing
        /// period identified within PriveLix to link tying the period to
        /// their data, as above in the month/year.
        /// </summary>
        [JsonProperty(PropertyName = "period")]
        public int? Period { get; set; }
    }
}
