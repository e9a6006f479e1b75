using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// The request counterpart of ApprovalWorkflowChild, carrying only ConfirmEditDelete.
    /// </summary>
    public class ApprovalWorkflowRequestChild
    {
        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowRequestChild
        /// class.
        /// </summary>
        public ApprovalWorkflowRequestChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApprovalWorkflowRequestChild
        /// class.
        /// </summary>
        public ApprovalWorkflowRequestChild(bool confirmEditDelete)
        {
            ConfirmEditDelete = confirmEditDelete;
        }

        /// <summary>
        /// This is a non-nullable bool. An instance built with the parameterless constructor sends
        /// false rather than omitting the field.
        /// </summary>
        [JsonProperty(PropertyName = "confirmEditDelete")]
        public bool ConfirmEditDelete { get; set; }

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
