/*
 * Describes one cost avoidance task: its ids, task type, date range and owning user, the settings
 * and filters it used, its status text and note, and its baseline and savings logs.
 * Newtonsoft.Json fills it by key name, and every member is nullable or a reference type, so any
 * subset of keys may be absent. The constructor copies each optional argument without checking it.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Cost avoidance task
    /// </summary>
    public partial class CostAvoidanceTask
    {
        /// <summary>
        /// Initializes a new instance of the CostAvoidanceTask class.
        /// </summary>
        public CostAvoidanceTask() { }

        /// <summary>
        /// Initializes a new instance of the CostAvoidanceTask class.
        /// </summary>
        public CostAvoidanceTask(bool? hasAttachments = null, int? costAvoidanceTaskId = null, System.Guid? taskGUId = null, TaskType taskType = null, System.DateTime? beginDate = null, System.DateTime? endDate = null, UserChild user = null, CostAvoidanceSettings settings = null, System.Collections.Generic.IList<FilterResponse> filters = null, string message = null, string reason = null, string status = null, string taskNote = null, BaselineLog baselineLog = null, SavingsLog savingsLog = null)
        {
            HasAttachments = hasAttachments;
            CostAvoidanceTaskId = costAvoidanceTaskId;
            TaskGUId = taskGUId;
            TaskType = taskType;
            BeginDate = beginDate;
            EndDate = endDate;
            User = user;
            // Settings and Filters store the caller's objects by reference, so later changes to
            // those objects show through this task.
            Settings = settings;
            Filters = filters;
            Message = message;
            Reason = reason;
            Status = status;
            TaskNote = taskNote;
            BaselineLog = baselineLog;
            SavingsLog = savingsLog;
        }

        [JsonProperty(PropertyName = "hasAttachments")]
        public bool? HasAttachments { get; set; }

        /// <summary>
        /// The integer id and the GUID below are held independently, and nothing here derives one
        /// from the other.
        /// </summary>
        [JsonProperty(PropertyName = "costAvoidanceTaskId")]
        public int? CostAvoidanceTaskId { get; set; }

        [JsonProperty(PropertyName = "taskGUId")]
        public System.Guid? TaskGUId { get; set; }

        [JsonProperty(PropertyName = "taskType")]
        public TaskType TaskType { get; set; }

        /// <summary>
        /// No check ties BeginDate to EndDate; either one can be null or set alone, and neither is
        /// required to come before the other.
        /// </summary>
        [JsonProperty(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        [JsonProperty(PropertyName = "settings")]
        public CostAvoidanceSettings Settings { get; set; }

        /// <summary>
        /// A missing filters key leaves this null rather than an empty list.
        /// </summary>
        [JsonProperty(PropertyName = "filters")]
        public IList<FilterResponse> Filters { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }

        /// <summary>
        /// Status, Message and Reason are plain strings, and no enum limits the values they can
        /// hold.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "taskNote")]
        public string TaskNote { get; set; }

        /// <summary>
        /// Both logs are nested objects that stay null when the payload leaves them out.
        /// </summary>
        [JsonProperty(PropertyName = "baselineLog")]
        public BaselineLog BaselineLog { get; set; }

        [JsonProperty(PropertyName = "savingsLog")]
        public SavingsLog SavingsLog { get; set; }

    }
}
