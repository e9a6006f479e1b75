namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System;

    public partial class Reviewed
    {
        /// <summary>
        /// Initializes a new instance of the Reviewed class.
        /// </summary>
        public Reviewed()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Reviewed class.
        /// </summary>
        public Reviewed(bool? reviewedProperty = default(bool?), UserChild reviewedBy = default(UserChild), DateTime? reviewedDate = default(DateTime?))
        {
            ReviewedProperty = reviewedProperty;
            ReviewedBy = reviewedBy;
            ReviewedDate = reviewedDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The property is named ReviewedProperty because a member cannot share its enclosing class
        /// name, but it still maps to the JSON key "reviewed".
        /// </summary>
        [JsonProperty(PropertyName = "reviewed")]
        public bool? ReviewedProperty { get; set; }

        [JsonProperty(PropertyName = "reviewedBy")]
        public UserChild ReviewedBy { get; set; }

        /// <summary>
        /// ReviewedDate is parsed by Newtonsoft.Json with its default date handling; a missing
        /// value stays null.
        /// </summary>
        [JsonProperty(PropertyName = "reviewedDate")]
        public DateTime? ReviewedDate { get; set; }
    }
}
