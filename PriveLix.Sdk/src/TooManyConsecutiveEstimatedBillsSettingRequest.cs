namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TooManyConsecutiveEstimatedBillsSettingRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// TooManyConsecutiveEstimatedBillsSettingRequest class.
        /// </summary>
        public TooManyConsecutiveEstimatedBillsSettingRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// TooManyConsecutiveEstimatedBillsSettingRequest class.
        /// </summary>
        public TooManyConsecutiveEstimatedBillsSettingRequest(int? bills = default(int?), string settingStatus = default(string), int? minimumCost = default(int?), IList<int?> assignees = default(IList<int?>))
        {
            Bills = bills;
            SettingStatus = settingStatus;
            MinimumCost = minimumCost;
            Assignees = assignees;
            // CustomInit runs after all four fields are set, so any defaults it applies win over
            // the arguments.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "bills")]
        public int? Bills { get; set; }

        [JsonProperty(PropertyName = "settingStatus")]
        public string SettingStatus { get; set; }

        [JsonProperty(PropertyName = "minimumCost")]
        public int? MinimumCost { get; set; }

        /// <summary>
        /// Assignees are sent as plain ids, while the matching response returns full user objects.
        /// </summary>
        [JsonProperty(PropertyName = "assignees")]
        public IList<int?> Assignees { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Bills accepts 1 up to int.MaxValue. A null Bills makes both comparisons false, so it
            // passes unchecked.
            if (Bills > 2147483647)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Bills", 2147483647);
            }
            // Zero or a negative count throws here, before the request is sent.
            if (Bills < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Bills", 1);
            }
        }
    }
}
