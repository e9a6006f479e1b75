namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Contact child
    /// </summary>
    public partial class ContactChild
    {
        /// <summary>
        /// Initializes a new instance of the ContactChild class.
        /// </summary>
        public ContactChild() { }

        /// <summary>
        /// Initializes a new instance of the ContactChild class.
        /// </summary>
        public ContactChild(int? contactId = null, string first = null, string middle = null, string last = null)
        {
            // Every field is optional, so any part of the name may be null.
            ContactId = contactId;
            First = first;
            Middle = middle;
            Last = last;
        }

        /// <summary>
        /// Nullable, so a missing id is null rather than zero.
        /// </summary>
        [JsonProperty(PropertyName = "contactId")]
        public int? ContactId { get; set; }

        [JsonProperty(PropertyName = "first")]
        public string First { get; set; }

        /// <summary>
        /// Can be null or empty when the contact has no middle name; callers joining names should
        /// allow for that.
        /// </summary>
        [JsonProperty(PropertyName = "middle")]
        public string Middle { get; set; }

        [JsonProperty(PropertyName = "last")]
        public string Last { get; set; }

    }
}
