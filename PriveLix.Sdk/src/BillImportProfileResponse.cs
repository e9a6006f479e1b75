/*
 * Carries a profile's id, code and column mapping as a JSON object whose property names are fixed
 * by the JsonProperty attributes. Validate requires a non-null code of at most 64 characters. When
 * a column mapping is present, Validate then calls the mapping's own Validate, so one call checks
 * the whole object graph.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class BillImportProfileResponse
    {
        public BillImportProfileResponse()
        {
        }

        /// <summary>
        /// Only profileCode is a required argument; the id and column mapping default to null.
        /// </summary>
        public BillImportProfileResponse(string profileCode, int? profileId = default(int?), BillImportProfileColumnMapping columnMapping = default(BillImportProfileColumnMapping))
        {
            ProfileId = profileId;
            ProfileCode = profileCode;
            ColumnMapping = columnMapping;
        }

        [JsonProperty(PropertyName = "profileId")]
        public int? ProfileId { get; set; }

        [JsonProperty(PropertyName = "profileCode")]
        public string ProfileCode { get; set; }

        [JsonProperty(PropertyName = "columnMapping")]
        public BillImportProfileColumnMapping ColumnMapping { get; set; }

        public virtual void Validate()
        {
            if (ProfileCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "ProfileCode");
            }

            if (ProfileCode != null)
            {
                if (ProfileCode.Length > 64)
                {
                    // Example: a 64-character code passes and a 65-character code throws MaxLength
                    // with limit 64; an empty string passes.
                    throw new ValidationException(ValidationRules.MaxLength, "ProfileCode", 64);
                }
                if (ProfileCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "ProfileCode", 0);
                }

            }
            if (ColumnMapping != null)
            {
                ColumnMapping.Validate();
            }
        }
    }
}
