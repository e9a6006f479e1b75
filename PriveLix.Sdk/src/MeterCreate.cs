/*
 * Carries the body for creating a meter, each field bound to a JSON name by its attribute. The
 * required fields are the code, info text, commodity, place, meter type and address. The optional
 * fields are a note, flags, unit and time zone ids, a string property map and a description. The
 * constructor only stores values; Validate is the separate step that enforces the required fields
 * and the length limits, stopping at the first rule broken, and it checks the address by calling
 * the address's own Validate.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    
    public class MeterCreate
    {
        /// <summary>
        /// Initializes a new instance of the MeterCreate class.
        /// </summary>
        public MeterCreate()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterCreate class.
        /// </summary>
        /// <param name="meterCode">required. Max Length
        /// 32</param>
        /// <param name="meterInfo">required. Max Length
        /// 50</param>
        public MeterCreate(string meterCode, string meterInfo, int commodityId, int placeId, RequiredAddressChild address, int meterTypeId, string billEntryNote = default(string), bool? includeInEnergyStar = default(bool?), IDictionary<string, string> properties = default(IDictionary<string, string>), int? primaryUseId = default(int?), int? meterTimeZoneId = default(int?), int? useUnitId = default(int?), int? demandUnitId = default(int?), string meterDescription = default(string))
        {
            // The constructor takes the six required values positionally and then the optional
            // ones, which default to null. MeterTypeId is the sixth parameter even though it is
            // assigned later, so argument order differs from assignment order.
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            CommodityId = commodityId;
            PlaceId = placeId;
            Address = address;
            BillEntryNote = billEntryNote;
            IncludeInEnergyStar = includeInEnergyStar;
            Properties = properties;
            PrimaryUseId = primaryUseId;
            MeterTypeId = meterTypeId;
            MeterTimeZoneId = meterTimeZoneId;
            UseUnitId = useUnitId;
            DemandUnitId = demandUnitId;
            MeterDescription = meterDescription;
        }

        /// <summary>
        /// Gets or sets required. Max Length 32
        /// </summary>
        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        /// <summary>
        /// Gets or sets required. Max Length 50
        /// </summary>
        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        /// <summary>
        /// CommodityId, PlaceId and MeterTypeId are plain ints, so a JSON body without them
        /// deserializes to 0. Validate does not check them, so 0 passes.
        /// </summary>
        [JsonProperty(PropertyName = "commodityId")]
        public int CommodityId { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int PlaceId { get; set; }

        [JsonProperty(PropertyName = "address")]
        public RequiredAddressChild Address { get; set; }

        /// <summary>
        /// Gets or sets max length 64 characters.
        /// </summary>
        [JsonProperty(PropertyName = "billEntryNote")]
        public string BillEntryNote { get; set; }

        [JsonProperty(PropertyName = "includeInEnergyStar")]
        public bool? IncludeInEnergyStar { get; set; }

        /// <summary>
        /// Properties is an optional string-to-string map stored by reference; Validate does not
        /// inspect its keys or values.
        /// </summary>
        [JsonProperty(PropertyName = "properties")]
        public IDictionary<string, string> Properties { get; set; }

        [JsonProperty(PropertyName = "primaryUseId")]
        public int? PrimaryUseId { get; set; }

        [JsonProperty(PropertyName = "meterTypeId")]
        public int MeterTypeId { get; set; }

        [JsonProperty(PropertyName = "meterTimeZoneId")]
        public int? MeterTimeZoneId { get; set; }

        [JsonProperty(PropertyName = "useUnitId")]
        public int? UseUnitId { get; set; }

        [JsonProperty(PropertyName = "demandUnitId")]
        public int? DemandUnitId { get; set; }

        /// <summary>
        /// Gets or sets description. Max Length 4000
        /// </summary>
        [JsonProperty(PropertyName = "meterDescription")]
        public string MeterDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Null checks run first, in the order code, info, address, so a body missing both code
            // and info reports only MeterCode.
            if (MeterCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterCode");
            }
            if (MeterInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterInfo");
            }
            if (Address == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Address");
            }
            // Length checks count string characters. For example, a 33-character code throws
            // MaxLength with limit 32, while an empty string passes these checks.
            if (MeterCode != null)
            {
                if (MeterCode.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterCode", 32);
                }
                if (MeterCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterCode", 0);
                }
            }
            if (MeterInfo != null)
            {
                // MeterInfo allows up to 50 characters, so a value of exactly 50 passes and one of
                // 51 throws with limit 50.
                if (MeterInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterInfo", 50);
                }
                if (MeterInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterInfo", 0);
                }
            }
            if (Address != null)
            {
                // Address is known to be non-null here because of the earlier check. Its own
                // Validate decides what counts as an acceptable address, and any exception it
                // throws reaches the caller.
                Address.Validate();
            }
            // BillEntryNote and MeterDescription are optional, so null skips their checks, and
            // only their maximum lengths of 64 and 4000 characters are enforced.
            if (BillEntryNote != null)
            {
                if (BillEntryNote.Length > 64)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "BillEntryNote", 64);
                }
                if (BillEntryNote.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "BillEntryNote", 0);
                }
            }
            if (MeterDescription != null)
            {
                if (MeterDescription.Length > 4000)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterDescription", 4000);
                }
                if (MeterDescription.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterDescription", 0);
                }
            }
        }
    }
}
