/*
 * Holds one version of a chargeback task as JSON. It repeats the task fields of
 * ChargebackTaskResponse except its failed-version count, and adds a version id, an error message,
 * a single source bill id and a list of destination bill ids. Newtonsoft.Json maps each key named
 * in a JsonProperty attribute onto its property in both directions. Both constructors finish with
 * the partial CustomInit hook after values are set. All scalar fields are nullable, so absent keys
 * read back as null.
 */
using Microsoft.Rest;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
namespace PriveLix.Sdk.Models
{
    public partial class ChargebackTaskVersionResponse
    {
        public ChargebackTaskVersionResponse()
        {
          CustomInit();
        }
        /// <summary>
        /// Parameters default to null, including destinationBillIds, so a caller that omits it gets
        /// a null list, not an empty one. Code reading DestinationBillIds must check for null
        /// before iterating.
        /// </summary>
        public ChargebackTaskVersionResponse(int? versionId = default(int?), int? numberOfBillsCreated = default(int?), string errorMessage = default(string), IList<int?> destinationBillIds = default(IList<int?>), int? sourceBillId = default(int?), int? taskId = default(int?), ChargebackWorkflowStepChild workflow = default(ChargebackWorkflowStepChild), DateTime? taskBegin = default(DateTime?), DateTime? taskEnd = default(DateTime?), UserChild user = default(UserChild), int? billingPeriod = default(int?), BatchChild batch = default(BatchChild), object settings = default(object), string comment = default(string), string status = default(string), string chargebackType = default(string), UserChild reversedBy = default(UserChild), DateTime? reversedDate = default(DateTime?), int? numberOfAnalyzingBills = default(int?), int? numberOfUnresolvedFlags = default(int?))
        {
            VersionId = versionId;
            NumberOfBillsCreated = numberOfBillsCreated;
            ErrorMessage = errorMessage;
            // The list reference is stored as given, so later changes to the caller's list show
            // through this property.
            DestinationBillIds = destinationBillIds;
            SourceBillId = sourceBillId;
            TaskId = taskId;
            Workflow = workflow;
            TaskBegin = taskBegin;
            TaskEnd = taskEnd;
            User = user;
            BillingPeriod = billingPeriod;
            Batch = batch;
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
        [JsonProperty(PropertyName = "versionId")]
        public int? VersionId { get; set; }

        [JsonProperty(PropertyName = "numberOfBillsCreated")]
        public int? NumberOfBillsCreated { get; set; }

        [JsonProperty(PropertyName = "errorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Elements are int?, so a JSON null inside the array is kept as a null entry rather than
        /// failing deserialisation.
        /// </summary>
        [JsonProperty(PropertyName = "destinationBillIds")]
        public IList<int?> DestinationBillIds { get; set; }

        [JsonProperty(PropertyName = "sourceBillId")]
        public int? SourceBillId { get; set; }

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

        /// <summary>
        /// Typed object, so the JSON under this key arrives as a JObject, a JArray or a plain value
        /// rather than a fixed class.
        /// </summary>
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
