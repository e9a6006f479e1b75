namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class RouteMeter
    {
        /// <summary>
        /// Initializes a new instance of the RouteMeter class.
        /// </summary>
        public RouteMeter()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RouteMeter class.
        /// </summary>
        /// <param name="displayOrder">Optional. 0 will be used if blank.
        /// </param>
        public RouteMeter(int meterId, int? displayOrder = default(int?))
        {
            // MeterId is a non-nullable int, so an unset value is sent as 0 instead of being left
            // out.
            MeterId = meterId;
            DisplayOrder = displayOrder;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "meterId")]
        public int MeterId { get; set; }

        /// <summary>
        /// A null DisplayOrder is sent as null, and the parameter description says 0 is then used.
        /// </summary>
        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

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
