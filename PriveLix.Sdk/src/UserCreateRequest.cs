/*
 * Carries the fields needed to create a user as camelCase JSON. These are the login code, full
 * name, password, email, role and password-policy settings, plus optional cost center, place,
 * approval limit, report group and group memberships. Validate requires the four strings to be
 * present and within length limits. The eight constructor parameters without defaults are exactly
 * the members this class treats as required: the four strings through null checks in Validate, and
 * four through non-nullable types.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class UserCreateRequest
    {
        /// <summary>
        /// Initializes a new instance of the UserCreateRequest class.
        /// </summary>
        public UserCreateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UserCreateRequest class.
        /// </summary>
        public UserCreateRequest(string userCode, string fullName, string password, string email, int passwordExpirationInterval, bool strongPassword, bool forcePasswordChange, int userRoleId, int? costCenterId = default(int?), IList<int?> topmostCostCenterIds = default(IList<int?>), int? placeId = default(int?), IList<int?> topmostPlaceIds = default(IList<int?>), bool? activeDirectory = default(bool?), bool? active = default(bool?), int? maxApprovalAmount = default(int?), int? reportGroupId = default(int?), IList<int?> userGroups = default(IList<int?>))
        {
            UserCode = userCode;
            FullName = fullName;
            Password = password;
            Email = email;
            // The optional arguments default to null, so cost center, place, the id lists,
            // approval amount and report group stay unset unless given.
            CostCenterId = costCenterId;
            TopmostCostCenterIds = topmostCostCenterIds;
            PlaceId = placeId;
            TopmostPlaceIds = topmostPlaceIds;
            ActiveDirectory = activeDirectory;
            Active = active;
            // These four value-type settings always hold a value. After the parameterless
            // constructor they read 0 and false, which Validate does not catch.
            PasswordExpirationInterval = passwordExpirationInterval;
            StrongPassword = strongPassword;
            ForcePasswordChange = forcePasswordChange;
            UserRoleId = userRoleId;
            MaxApprovalAmount = maxApprovalAmount;
            ReportGroupId = reportGroupId;
            UserGroups = userGroups;
        }

        [JsonProperty(PropertyName = "userCode")]
        public string UserCode { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        /// <summary>
        /// The list properties are lists of int?, so individual entries may be null as well as the
        /// list as a whole.
        /// </summary>
        [JsonProperty(PropertyName = "topmostCostCenterIds")]
        public IList<int?> TopmostCostCenterIds { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "topmostPlaceIds")]
        public IList<int?> TopmostPlaceIds { get; set; }

        [JsonProperty(PropertyName = "activeDirectory")]
        public bool? ActiveDirectory { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// Non-nullable, so this always holds a number, 0 if never set.
        /// </summary>
        [JsonProperty(PropertyName = "passwordExpirationInterval")]
        public int PasswordExpirationInterval { get; set; }

        [JsonProperty(PropertyName = "strongPassword")]
        public bool StrongPassword { get; set; }

        [JsonProperty(PropertyName = "forcePasswordChange")]
        public bool ForcePasswordChange { get; set; }

        [JsonProperty(PropertyName = "userRoleId")]
        public int UserRoleId { get; set; }

        /// <summary>
        /// MaxApprovalAmount is an int?, so an absent limit stays null rather than becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "maxApprovalAmount")]
        public int? MaxApprovalAmount { get; set; }

        [JsonProperty(PropertyName = "reportGroupId")]
        public int? ReportGroupId { get; set; }

        [JsonProperty(PropertyName = "userGroups")]
        public IList<int?> UserGroups { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The four null checks run before any length check and in field order. If all four
            // strings are missing, only UserCode is reported.
            if (UserCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UserCode");
            }
            if (FullName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FullName");
            }
            if (Password == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Password");
            }
            if (Email == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Email");
            }
            if (UserCode != null)
            {
                // UserCode may be up to 65 characters here, while UserEditRequest caps it at 32. A
                // 40-character code passes creation but fails Validate on an edit request.
                if (UserCode.Length > 65)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UserCode", 65);
                }
                if (UserCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UserCode", 0);
                }
            }
            if (FullName != null)
            {
                // FullName shares the 32-character cap used in UserEditRequest.
                if (FullName.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "FullName", 32);
                }
                if (FullName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "FullName", 0);
                }
            }
            if (Password != null)
            {
                // Password and Email share a 128-character cap, so a 129-character value throws
                // MaxLength with 128. Only length is checked, not content or format.
                if (Password.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Password", 128);
                }
                if (Password.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Password", 0);
                }
            }
            if (Email != null)
            {
                if (Email.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Email", 128);
                }
                if (Email.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Email", 0);
                }
            }
        }
    }
}
