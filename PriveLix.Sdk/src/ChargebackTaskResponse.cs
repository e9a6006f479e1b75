/*
 * Holds one chargeback task as JSON, for reading a response body or writing one. Newtonsoft.Json
 * maps each camelCase key named in a JsonProperty attribute onto the matching property. Both
 * constructors end by calling the partial CustomInit hook, so any body given for it in another
 * part of this partial class runs after the fields are set; if no part defines it, the call does
 * nothing. Every value field is nullable, so a key absent from the JSON reads back as null rather
 * than zero or a default date.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackTaskResponse
    {
        /// <summary>
        /// With this parameterless constructor every property starts null, and Newtonsoft.Json can
        /// use it before filling properties from the JSON keys.
        /// </summary>
        public ChargebackTaskResponse()
        {
          CustomInit();
        }
        /// <summary>
        /// Every parameter is optional and defaults to null, so callers can name only what they
        /// know: new ChargebackTaskResponse(taskId: 5) leaves the other sixteen properties null.
        /// The assignments come before CustomInit so the hook sees the given values.
        /// </summary>
        public ChargebackTaskResponse(int? numberOfBillsCreated = default(int?), int? numberOfFailedVersions = default(int?), int? taskId = default(int?), ChargebackWorkflowStepChild workflow = default(ChargebackWorkflowStepChild), DateTime? taskBegin = default(DateTime?), DateTime? taskEnd = default(DateTime?), UserChild user = default(UserChild), int? billingPeriod = default(int?), BatchChild batch = default(BatchChild), object settings = default(object), string comment = default(string), string status = default(string), string chargebackType = default(string), UserChild reversedBy = default(UserChild), DateTime? reversedDate = default(DateTime?), int? numberOfAnalyzingBills = default(int?), int? numberOfUnresolvedFlags = default(int?))
        {
            NumberOfBillsCreated = numberOfBillsCreated;
            NumberOfFailedVersions = numberOfFailedVersions;
            TaskId = taskId;
            Workflow = workflow;
            TaskBegin = taskBegin;
            TaskEnd = taskEnd;
            User = user;
            BillingPeriod = billingPeriod;
            Batch = batch;
            // Settings is typed object, so Newtonsoft.Json fills it with a JObject, a JArray or a
            // plain value, depending on what the JSON holds under that key, rather than a fixed
            // class.
            Settings = settings;
            Comment = comment;
            Status = status;
            ChargebackType = chargebackType;
            ReversedBy = reversedBy;
            ReversedDate = reversedDate;
            NumberOfAnalyzingBills = numberOfAnalyzingBills;
            NumberOfUnresolvedFlags = numberOfUnresolvedFlags;
            CustomInit();
        }
        partial void CustomInit();
        [JsonProperty(PropertyName = "numberOfBillsCreated")]
        public int? NumberOfBillsCreated { get; set; }

        [JsonProperty(PropertyName = "numberOfFailedVersions")]
        public int? NumberOfFailedVersions { get; set; }

        [JsonProperty(PropertyName = "taskId")]
        public int? TaskId { get; set; }

        [JsonProperty(PropertyName = "workflow")]
        public ChargebackWorkflowStepChild Workflow { get; set; }

        [JsonProperty(PropertyName = "taskBegin")]
        public DateTime? TaskBegin { get; set; }

        [JsonProperty(PropertyName = "taskEnd")]
        public DateTime? TaskEnd { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        [JsonProperty(PropertyName = "billingPeriod")]
        public int? BillingPeriod { get; set; }

        [JsonProperty(PropertyName = "batch")]
        public BatchChild Batch { get; set; }

        [JsonProperty(PropertyName = "settings")]
        public object Settings { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "chargebackType")]
        public string ChargebackType { get; set; }

        [JsonProperty(PropertyName = "reversedBy")]
        public UserChild ReversedBy { get; set; }

        [JsonProperty(PropertyName = "reversedDate")]
        public DateTime? ReversedDate { get; set; }

        [JsonProperty(PropertyName = "numberOfAnalyzingBills")]
        public int? NumberOfAnalyzingBills { get; set; }

        [JsonProperty(PropertyName = "numberOfUnresolvedFlags")]
        public int? NumberOfUnresolvedFlags { get; set; }
    }
}
