namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class RequiredAddressChild
    {
        /// <summary>
        /// Initializes a new instance of the RequiredAddressChild class.
        /// </summary>
        public RequiredAddressChild()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the RequiredAddressChild class.
        /// </summary>
        /// <param name="country">Required.
        /// </param>
        /// <param name="postalCode">Required. This can be left blank.
        /// </param>
        /// <param name="addressTypeId">Required. Refer to AddressTypes
        /// </param>
        /// <param name="line1">Required. This can be left blank.
        /// </param>
        /// <param name="line2">Required. This can be left blank.
        /// </param>
        /// <param name="line3">Required. This can be left blank.
        /// </param>
        /// <param name="city">Required. This can be left blank.
        /// </param>
        /// <param name="state">Required. This can be left blank.
        /// </param>
        /// <param name="latitude">Optional. This will be recalculated based on
        /// the address. Valid range: -90 through 90.
        /// </param>
        /// <param name="longitude">Optional. This will be recalculated based
        /// on the address. Valid range: -180 through 180.
        /// </param>
        public RequiredAddressChild(string country, string postalCode = default(string), int? addressTypeId = default(int?), string line1 = default(string), string line2 = default(string), string line3 = default(string), string city = default(string), string state = default(string), double? latitude = default(double?), double? longitude = default(double?))
        {
            // Every constructor argument is stored exactly as given; nothing is trimmed, defaulted
            // or checked until Validate runs.
            Country = country;
            PostalCode = postalCode;
            AddressTypeId = addressTypeId;
            Line1 = line1;
            Line2 = line2;
            // Like the other optional address fields, Line3 defaults to null when the caller
            // omits it.
            Line3 = line3;
            City = city;
            State = state;
            Latitude = latitude;
            Longitude = longitude;
            // CustomInit runs after all fields are set, so any partial implementation sees the
            // caller's values and can override them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Country is the only address field that Validate rejects when null; the constructor still
        /// accepts null without complaint.
        /// </summary>
        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty(PropertyName = "addressTypeId")]
        public int? AddressTypeId { get; set; }

        [JsonProperty(PropertyName = "line1")]
        public string Line1 { get; set; }

        [JsonProperty(PropertyName = "line2")]
        public string Line2 { get; set; }

        [JsonProperty(PropertyName = "line3")]
        public string Line3 { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        /// <summary>
        /// Latitude and longitude are nullable; when null, the range checks in Validate compare
        /// false and pass.
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double? Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double? Longitude { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Country must be non-null and at most 64 characters, so an empty string passes.
            if (Country == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Country");
            }
            if (Country != null)
            {
                if (Country.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Country", 64);
                }
                // A string length is never negative, so every MinLength 0 check in this method can
                // never throw.
                if (Country.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Country", 0);
                }
            }
            // Postal code allows up to 32 characters; the lines, city and state below allow up to
            // 100 each.
            if (PostalCode != null)
            {
                if (PostalCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PostalCode", 32);
                }
                if (PostalCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PostalCode", 0);
                }
            }
            if (Line1 != null)
            {
                if (Line1.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line1", 100);
                }
                if (Line1.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line1", 0);
                }
            }
            if (Line2 != null)
            {
                if (Line2.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line2", 100);
                }
                if (Line2.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line2", 0);
                }
            }
            if (Line3 != null)
            {
                if (Line3.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Line3", 100);
                }
                if (Line3.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Line3", 0);
                }
            }
            if (City != null)
            {
                if (City.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 100);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
            if (State != null)
            {
                if (State.Length > 100)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "State", 100);
                }
                if (State.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "State", 0);
                }
            }
            // The bounds are inclusive, so exactly 90 and -90 pass; a null or NaN value fails both
            // comparisons and is accepted.
            if (Latitude > 90)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Latitude", 90);
            }
            if (Latitude < -90)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Latitude", -90);
            }
            // Longitude follows the same rule with inclusive bounds of -180 and 180, so 180.0
            // passes and 180.5 throws.
            if (Longitude > 180)
            {
                throw new ValidationException(ValidationRules.InclusiveMaximum, "Longitude", 180);
            }
            if (Longitude < -180)
            {
                throw new ValidationException(ValidationRules.InclusiveMinimum, "Longitude", -180);
            }
        }
    }
}
