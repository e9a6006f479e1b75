namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    public partial class SavingsLog
    {
        /// <summary>
        /// Initializes a new instance of the SavingsLog class.
        /// </summary>
        public SavingsLog()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsLog class.
        /// </summary>
        public SavingsLog(string status = default(string), int? successCount = default(int?), int? warningCount = default(int?), int? errorCount = default(int?), int? numberOfMeters = default(int?))
        {
            // The counts are stored as given; nothing makes success, warning and error add up to
            // NumberOfMeters.
            Status = status;
            SuccessCount = successCount;
            WarningCount = warningCount;
            ErrorCount = errorCount;
            NumberOfMeters = numberOfMeters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Status is free text, with no enumeration or validation applied.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "successCount")]
        public int? SuccessCount { get; set; }

        [JsonProperty(PropertyName = "warningCount")]
        public int? WarningCount { get; set; }

        [JsonProperty(PropertyName = "errorCount")]
        public int? ErrorCount { get; set; }

        [JsonProperty(PropertyName = "numberOfMeters")]
        public int? NumberOfMeters { get; set; }
    }
}
