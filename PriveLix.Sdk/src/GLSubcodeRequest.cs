using Microsoft.Rest;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Subcode Request Model
    /// </summary>
    public class GLSubcodeRequest
    {
        /// <summary>
        /// Initializes a new instance of the GLSubcodeRequest class.
        /// </summary>
        public GLSubcodeRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GLSubcodeRequest class.
        /// </summary>
        public GLSubcodeRequest(int subCodeIndex, string subCodeName, string subCodeType, IList<string> subCodeValues = default(IList<string>))
        {
            // Assignment only. Name and type are required constructor arguments but can still be
            // null, and Validate is what rejects those. SubCodeValues may be null.
            SubCodeIndex = subCodeIndex;
            SubCodeName = subCodeName;
            SubCodeType = subCodeType;
            SubCodeValues = subCodeValues;
        }

        /// <summary>
        /// Gets or sets this number should only range between 1-20
        /// </summary>
        [JsonProperty(PropertyName = "subCodeIndex")]
        public int SubCodeIndex { get; set; }

        /// <summary>
        /// Gets or sets name of the subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeName")]
        public string SubCodeName { get; set; }

        /// <summary>
        /// Gets or sets this needs to be &quot;free&quot;
        /// </summary>
        [JsonProperty(PropertyName = "subCodeType")]
        public string SubCodeType { get; set; }

        /// <summary>
        /// Gets or sets list of values associated with each subcode
        /// </summary>
        [JsonProperty(PropertyName = "subCodeValues")]
        public IList<string> SubCodeValues { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The null checks come before the range checks, so an object with several problems
            // always reports the missing name first, then the missing type, then the index range.
            if (SubCodeName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SubCodeName");
            }
            if (SubCodeType == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "SubCodeType");
            }
            // The index must be between 1 and 20 inclusive. A default-constructed request has
            // index 0, so it fails here unless the index is set.
            if (SubCodeIndex > 20)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "SubCodeIndex", 20);
            }
            if (SubCodeIndex < 1)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "SubCodeIndex", 1);
            }
            // By this point the name cannot be null. The name may be at most 32 characters; the
            // minimum-length check can never fail, because a length is never negative. SubCodeType
            // and SubCodeValues are not checked here.
            if (SubCodeName != null)
            {
                if (SubCodeName.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "SubCodeName", 32);
                }
                if (SubCodeName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "SubCodeName", 0);
                }
            }
        }
    }
}
