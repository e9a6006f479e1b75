using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Place group member
    /// </summary>
    public class GroupMemberRequest
    {
        /// <summary>
        /// Initializes a new instance of the GroupMemberRequest class.
        /// </summary>
        public GroupMemberRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GroupMemberRequest class.
        /// </summary>
        public GroupMemberRequest(bool includeInCharts)
        {
            // IncludeInCharts is a non-nullable bool, so it is always serialized and is false
            // unless set. Because Validate checks nothing, any value is accepted.
            IncludeInCharts = includeInCharts;
        }

        /// <summary>
        /// Gets or sets true or false. If true, group member will be included
        /// in reports, charts and graphs. Default is a value of false.
        /// </summary>
        [JsonProperty(PropertyName = "includeInCharts")]
        public bool IncludeInCharts { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
        }
    }
}
