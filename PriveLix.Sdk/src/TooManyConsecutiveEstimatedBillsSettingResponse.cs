/*
 * Carries the estimated-bills setting as returned in JSON: the bill count, status, code,
 * description, minimum cost and assigned users. Compared with
 * TooManyConsecutiveEstimatedBillsSettingRequest, it adds the code and description, holds
 * assignees as UserChild objects instead of int? ids, and checks none of its values.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TooManyConsecutiveEstimatedBillsSettingResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TooManyConsecutiveEstimatedBillsSettingResponse class.
        /// </summary>
        public TooManyConsecutiveEstimatedBillsSettingResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TooManyConsecutiveEstimatedBillsSettingResponse class.
        /// </summary>
        public TooManyConsecutiveEstimatedBillsSettingResponse(int? bills = default(int?), string settingStatus = default(string), string settingCode = default(string), string settingDescription = default(string), int? minimumCost = default(int?), IList<UserChild> assignees = default(IList<UserChild>))
        {
            // Arguments are assigned as given, and CustomInit runs after them.
            Bills = bills;
            SettingStatus = settingStatus;
            SettingCode = settingCode;
            SettingDescription = settingDescription;
            MinimumCost = minimumCost;
            // Assignees is stored as given, so a null list stays null.
            Assignees = assignees;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The request's Validate rejects Bills below 1, but this class applies no such check, so
        /// values are taken as sent.
        /// </summary>
        [JsonProperty(PropertyName = "bills")]
        public int? Bills { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "settingCode")]
        public string SettingCode { get; set; }

        [JsonProperty(PropertyName = "settingDescription")]
        public string SettingDescription { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        [JsonProperty(PropertyName = "assignees")]
        public IList<UserChild> Assignees { get; set; }
    }
}
