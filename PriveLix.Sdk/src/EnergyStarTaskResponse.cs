/*
 * Describes one task as returned in JSON. It holds the task's id and type, begin date, user, a
 * count of places, a status string and a log file name for each of a submission step and a
 * metrics-retrieval step, a submission type and the list of places. Json.NET fills it through the
 * parameterless constructor and the JsonProperty names, while the second constructor builds one
 * directly in code. The class has no logic or validation of its own.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    public class EnergyStarTaskResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarTaskResponse class.
        /// </summary>
        public EnergyStarTaskResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnergyStarTaskResponse class.
        /// </summary>
        public EnergyStarTaskResponse(int? energyStarTaskId = default(int?), string taskType = default(string), DateTime? beginDate = default(DateTime?), UserChild user = default(UserChild), int? numberOfPlaces = default(int?), string submissionTaskStatus = default(string), string metricsRetrievalTaskStatus = default(string), string submissionLogFileName = default(string), string metricsRetrievalLogFileName = default(string), SubmissionTypeResponse submissionType = default(SubmissionTypeResponse), IList<EnergyStarTaskPlaceChild> places = default(IList<EnergyStarTaskPlaceChild>))
        {
            // Arguments are assigned as given, so the Places list and the nested objects are the
            // caller's own instances and are not copied; every omitted argument stays null.
            EnergyStarTaskId = energyStarTaskId;
            TaskType = taskType;
            BeginDate = beginDate;
            User = user;
            NumberOfPlaces = numberOfPlaces;
            SubmissionTaskStatus = submissionTaskStatus;
            MetricsRetrievalTaskStatus = metricsRetrievalTaskStatus;
            SubmissionLogFileName = submissionLogFileName;
            MetricsRetrievalLogFileName = metricsRetrievalLogFileName;
            SubmissionType = submissionType;
            Places = places;
        }

        [JsonProperty(PropertyName = "energyStarTaskId")]
        public int? EnergyStarTaskId { get; set; }

        [JsonProperty(PropertyName = "taskType")]
        public string TaskType { get; set; }

        [JsonProperty(PropertyName = "beginDate")]
        public DateTime? BeginDate { get; set; }

        [JsonProperty(PropertyName = "user")]
        public UserChild User { get; set; }

        /// <summary>
        /// NumberOfPlaces is a separate field; nothing here keeps it equal to Places.Count, so read
        /// the list when the actual entries matter.
        /// </summary>
        [JsonProperty(PropertyName = "numberOfPlaces")]
        public int? NumberOfPlaces { get; set; }

        /// <summary>
        /// Both status values are plain strings with no enum behind them, and a null means the key
        /// was absent or null in the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "submissionTaskStatus")]
        public string SubmissionTaskStatus { get; set; }

        [JsonProperty(PropertyName = "metricsRetrievalTaskStatus")]
        public string MetricsRetrievalTaskStatus { get; set; }

        [JsonProperty(PropertyName = "submissionLogFileName")]
        public string SubmissionLogFileName { get; set; }

        [JsonProperty(PropertyName = "metricsRetrievalLogFileName")]
        public string MetricsRetrievalLogFileName { get; set; }

        [JsonProperty(PropertyName = "submissionType")]
        public SubmissionTypeResponse SubmissionType { get; set; }

        [JsonProperty(PropertyName = "places")]
        public IList<EnergyStarTaskPlaceChild> Places { get; set; }

    }
}
