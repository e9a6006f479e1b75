namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Flag types and comment to set on an entity, or on the bills of a list (empty filters take all).
    /// </summary>
    public partial class FlagEdit
    {
        /// <summary>
        /// Initializes a new instance of the FlagEdit class.
        /// </summary>
        public FlagEdit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagEdit class.
        /// </summary>
        public FlagEdit(IList<QuickFilter> filters = default(IList<QuickFilter>), IList<int?> explicitlyIncludedIds = default(IList<int?>), IList<string> flagTypeCodes = default(IList<string>), string comment = default(string))
        {
            Filters = filters;
            ExplicitlyIncludedIds = explicitlyIncludedIds;
            FlagTypeCodes = flagTypeCodes;
            Comment = comment;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "filters")]
        public IList<QuickFilter> Filters { get; set; }

        [JsonProperty(PropertyName = "explicitlyIncludedIds")]
        public IList<int?> ExplicitlyIncludedIds { get; set; }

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
            if (Filters != null)
            {
                foreach (var element in Filters)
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
