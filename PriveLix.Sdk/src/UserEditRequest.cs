/*
 * Carries the fields for editing an existing user, the same set as UserCreateRequest but with
 * different rules. Password is optional and only length-checked when present. ActiveDirectory,
 * Active and ReportGroupId are plain value types rather than nullable ones. UserCode is limited to
 * 32 characters instead of 65. Validate throws a ValidationException at the first rule that fails.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class UserEditRequest
    {
        /// <summary>
        /// Initializes a new instance of the UserEditRequest class.
        /// </summary>
        public UserEditRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UserEditRequest class.
        /// </summary>
        public UserEditRequest(string userCode, string fullName, string email, bool activeDirectory, bool active, int passwordExpirationInterval, bool strongPassword, bool forcePasswordChange, int userRoleId, int reportGroupId, string password = default(string), int? costCenterId = default(int?), IList<int?> topmostCostCenterIds = default(IList<int?>), int? placeId = default(int?), IList<int?> topmostPlaceIds = default(IList<int?>), int? maxApprovalAmount = default(int?), IList<int?> userGroups = default(IList<int?>))
        {
            // Password comes from an optional argument that defaults to null, so an edit can leave
            // it out and still pass Validate.
            UserCode = userCode;
            FullName = fullName;
            Password = password;
            Email = email;
            CostCenterId = costCenterId;
            TopmostCostCenterIds = topmostCostCenterIds;
            PlaceId = placeId;
            TopmostPlaceIds = topmostPlaceIds;
            // ActiveDirectory and Active are bool, so they always carry true or false. After the
            // parameterless constructor they read false.
            ActiveDirectory = activeDirectory;
            Active = active;
            PasswordExpirationInterval = passwordExpirationInterval;
            StrongPassword = strongPassword;
            ForcePasswordChange = forcePasswordChange;
            UserRoleId = userRoleId;
            MaxApprovalAmount = maxApprovalAmount;
            // ReportGroupId is a required int here, 0 after the parameterless constructor, whereas
            // UserCreateRequest keeps it nullable.
            ReportGroupId = reportGroupId;
            UserGroups = userGroups;
        }

        [JsonProperty(PropertyName = "userCode")]
        public string UserCode { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

        /// <summary>
        /// Null means no password is supplied, and Validate then skips its length check.
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "topmostCostCenterIds")]
        public IList<int?> TopmostCostCenterIds { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        [JsonProperty(PropertyName = "topmostPlaceIds")]
        public IList<int?> TopmostPlaceIds { get; set; }

        [JsonProperty(PropertyName = "activeDirectory")]
        public bool ActiveDirectory { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }

        [JsonProperty(PropertyName = "passwordExpirationInterval")]
        public int PasswordExpirationInterval { get; set; }

        [JsonProperty(PropertyName = "strongPassword")]
        public bool StrongPassword { get; set; }

        [JsonProperty(PropertyName = "forcePasswordChange")]
        public bool ForcePasswordChange { get; set; }

        [JsonProperty(PropertyName = "userRoleId")]
        public int UserRoleId { get; set; }

        [JsonProperty(PropertyName = "maxApprovalAmount")]
        public int? MaxApprovalAmount { get; set; }

        [JsonProperty(PropertyName = "reportGroupId")]
        public int ReportGroupId { get; set; }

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
            // Only UserCode, FullName and Email are null-checked. Password is not, unlike in
            // UserCreateRequest.
            if (UserCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "UserCode");
            }
            if (FullName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "FullName");
            }
            if (Email == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Email");
            }
            if (UserCode != null)
            {
                // A 33-character UserCode throws MaxLength with limit 32.
                if (UserCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "UserCode", 32);
                }
                if (UserCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "UserCode", 0);
                }
            }
            if (FullName != null)
            {
                if (FullName.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "FullName", 32);
                }
                if (FullName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "FullName", 0);
                }
            }
            // This runs only when a password is given. A 129-character password throws MaxLength
            // with 128.
            if (Password != null)
            {
                if (Password.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Password", 128);
                }
                if (Password.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Password", 0);
                }
            }
            // Email is capped at 128 characters, as in UserCreateRequest, and its format is not
            // checked.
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
