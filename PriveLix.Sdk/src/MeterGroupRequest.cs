namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A meter group to create or edit.
    /// </summary>
    public partial class MeterGroupRequest
    {
        /// <summary>
        /// Initializes a new instance of the MeterGroupRequest class.
        /// </summary>
        public MeterGroupRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterGroupRequest class.
        /// </summary>
        public MeterGroupRequest(string meterGroupInfo, int meterGroupCategoryId, bool limitMembersByTopmost, IList<FilterEdit> automaticGroupFilters = default(IList<FilterEdit>), IList<int?> manualGroupMembers = default(IList<int?>))
        {
            MeterGroupInfo = meterGroupInfo;
            MeterGroupCategoryId = meterGroupCategoryId;
            LimitMembersByTopmost = limitMembersByTopmost;
            AutomaticGroupFilters = automaticGroupFilters;
            ManualGroupMembers = manualGroupMembers;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterGroupInfo")]
        public string MeterGroupInfo { get; set; }

        [JsonProperty(PropertyName = "meterGroupCategoryId")]
        public int MeterGroupCategoryId { get; set; }

        [JsonProperty(PropertyName = "limitMembersByTopmost")]
        public bool LimitMembersByTopmost { get; set; }

        [JsonProperty(PropertyName = "automaticGroupFilters")]
        public IList<FilterEdit> AutomaticGroupFilters { get; set; }

        [JsonProperty(PropertyName = "manualGroupMembers")]
        public IList<int?> ManualGroupMembers { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (MeterGroupInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterGroupInfo");
            }
            if (AutomaticGroupFilters != null)
            {
                foreach (var element in AutomaticGroupFilters)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
