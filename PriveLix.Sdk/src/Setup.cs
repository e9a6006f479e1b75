/*
 * Describes the outcome of one task run. It records what ran (Type, SheetType, Action), the
 * Success, Failure and Skip counts, a Kickout string, start and finish times, and a task id. Every
 * property is nullable and bound to a camelCase JSON key. No checks link the fields to one
 * another.
 */
namespace PriveLix.Sdk.Models
{
    using System;
    using Newtonsoft.Json;

    public partial class Setup
    {
        /// <summary>
        /// Initializes a new instance of the Setup class.
        /// </summary>
        public Setup()
        {
          // Without a CustomInit implementation, the counts, times and strings all stay null.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Setup class.
        /// </summary>
        public Setup(string type = default(string), string sheetType = default(string), string action = default(string), int? success = default(int?), int? failure = default(int?), int? skip = default(int?), string kickout = default(string), DateTime? start = default(DateTime?), DateTime? finish = default(DateTime?), int? taskId = default(int?))
        {
            // Arguments are copied in declaration order with no cross-checks, so nothing here
            // requires Finish to follow Start or the counts to be non-negative.
            Type = type;
            SheetType = sheetType;
            Action = action;
            // Success, Failure and Skip are stored separately and no total is derived here. A
            // caller summing 8, 1 and a null Skip has to decide how null counts.
            Success = success;
            Failure = failure;
            Skip = skip;
            Kickout = kickout;
            Start = start;
            Finish = finish;
            TaskId = taskId;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "sheetType")]
        public string SheetType { get; set; }

        [JsonProperty(PropertyName = "action")]
        public string Action { get; set; }

        [JsonProperty(PropertyName = "success")]
        public int? Success { get; set; }

        [JsonProperty(PropertyName = "failure")]
        public int? Failure { get; set; }

        [JsonProperty(PropertyName = "skip")]
        public int? Skip { get; set; }

        /// <summary>
        /// Kickout is kept as free text, with no structure imposed by this class.
        /// </summary>
        [JsonProperty(PropertyName = "kickout")]
        public string Kickout { get; set; }

        /// <summary>
        /// DateTime? lets a missing start or finish key read as null, and Newtonsoft.Json parses
        /// the JSON date text into a DateTime.
        /// </summary>
        [JsonProperty(PropertyName = "start")]
        public DateTime? Start { get; set; }

        [JsonProperty(PropertyName = "finish")]
        public DateTime? Finish { get; set; }

        /// <summary>
        /// TaskId is null when the response carries no taskId key.
        /// </summary>
        [JsonProperty(PropertyName = "taskId")]
        public int? TaskId { get; set; }
    }
}
