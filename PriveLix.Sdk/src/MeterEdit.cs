/*
 * Describes a meter's fields as JSON, with a local Validate check. Six members are required
 * constructor arguments: MeterCode, MeterInfo, PlaceId, CommodityId, MeterTimeZoneId and Active.
 * The remaining members default to null, and Newtonsoft.Json writes each property under its
 * JsonProperty key. Validate looks only at the string fields and the nested Address. It rejects a
 * null MeterCode or MeterInfo and enforces maximum lengths of 32, 50, 64 and 4000 characters for
 * MeterCode, MeterInfo, BillEntryNote and MeterDescription. The first failure throws a
 * ValidationException naming the rule and the property.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public class MeterEdit
    {
        /// <summary>
        /// Initializes a new instance of the MeterEdit class.
        /// </summary>
        public MeterEdit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterEdit class.
        /// </summary>
        public MeterEdit(string meterCode, string meterInfo, int placeId, int commodityId, int meterTimeZoneId, bool active, AddressChild address = default(AddressChild), string billEntryNote = default(string), bool? includeInEnergyStar = default(bool?), int? primaryUseId = default(int?), IDictionary<string, string> properties = default(IDictionary<string, string>), int? useUnitId = default(int?), int? demandUnitId = default(int?), string meterDescription = default(string))
        {
            // Assignments follow property order, not parameter order: address, billEntryNote and
            // the other optional values come after active in the signature, so positional callers
            // must follow the signature.
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            // PlaceId, CommodityId and MeterTimeZoneId are plain ints and Active is a plain bool,
            // so the parameterless constructor leaves them at 0 and false; Validate does not check
            // them, so such defaults go out as written.
            PlaceId = placeId;
            CommodityId = commodityId;
            Address = address;
            BillEntryNote = billEntryNote;
            IncludeInEnergyStar = includeInEnergyStar;
            PrimaryUseId = primaryUseId;
            MeterTimeZoneId = meterTimeZoneId;
            Active = active;
            Properties = properties;
            UseUnitId = useUnitId;
            DemandUnitId = demandUnitId;
            // The constructor's default MeterDescription is null, so an instance built here
            // sends a description only when one is passed. An instance built with the
            // parameterless constructor also starts with null.
            MeterDescription = meterDescription;
        }

        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        [JsonProperty(PropertyName = "placeId")]
        public int PlaceId { get; set; }

        [JsonProperty(PropertyName = "commodityId")]
        public int CommodityId { get; set; }

        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        [JsonProperty(PropertyName = "billEntryNote")]
        public string BillEntryNote { get; set; }

        [JsonProperty(PropertyName = "includeInEnergyStar")]
        public bool? IncludeInEnergyStar { get; set; }

        [JsonProperty(PropertyName = "primaryUseId")]
        public int? PrimaryUseId { get; set; }

        [JsonProperty(PropertyName = "meterTimeZoneId")]
        public int MeterTimeZoneId { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }

        /// <summary>
        /// Properties is stored by reference, and Validate does not inspect its keys or values.
        /// </summary>
        [JsonProperty(PropertyName = "properties")]
        public IDictionary<string, string> Properties { get; set; }

        [JsonProperty(PropertyName = "useUnitId")]
        public int? UseUnitId { get; set; }

        [JsonProperty(PropertyName = "demandUnitId")]
        public int? DemandUnitId { get; set; }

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
            // Checks run top to bottom and the first failure throws, so each call reports only one
            // problem; when both are null, the MeterCode error wins over the MeterInfo one.
            if (MeterCode == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterCode");
            }
            if (MeterInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "MeterInfo");
            }
            if (MeterCode != null)
            {
                // Length counts UTF-16 code units. A code of exactly 32 units passes, while 33
                // throws MaxLength with the limit 32, so text with surrogate pairs fits fewer
                // visible characters.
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
                // The same rule applies with a limit of 50; an empty string passes, because only
                // null is rejected above.
                if (MeterInfo.Length > 50)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "MeterInfo", 50);
                }
                if (MeterInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "MeterInfo", 0);
                }
            }
            // Address is optional; when present, its own Validate runs, and anything it throws
            // leaves this method before BillEntryNote and MeterDescription are checked.
            if (Address != null)
            {
                Address.Validate();
            }
            // BillEntryNote and MeterDescription may be null; only their lengths are limited, to
            // 64 and 4000 characters.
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
