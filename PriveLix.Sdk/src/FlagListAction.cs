namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Assign or clear flags on several entities; action is Assign or Clear.
    /// </summary>
    public partial class FlagListAction
    {
        /// <summary>
        /// Initializes a new instance of the FlagListAction class.
        /// </summary>
        public FlagListAction()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagListAction class.
        /// </summary>
        public FlagListAction(string action, IList<int?> entityIds, IList<string> flagTypeCodes = default(IList<string>), string comment = default(string))
        {
            Action = action;
            EntityIds = entityIds;
            FlagTypeCodes = flagTypeCodes;
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "action")]
        public string Action { get; set; }

        [JsonProperty(PropertyName = "entityIds")]
        public IList<int?> EntityIds { get; set; }

        [JsonProperty(PropertyName = "flagTypeCodes")]
        public IList<string> FlagTypeCodes { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            if (Action == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Action");
            }
            if (EntityIds == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "EntityIds");
            }
        }
    }
}
