/*
 * Holds a special adjustment as read back from JSON. It carries ids, an index, a value, nested
 * objects for method, frequency and type, comments, and audit pairs of user and date for creation
 * and last change. Each nested key is deserialized by Newtonsoft.Json into its own model class. No
 * validation is done, so any property may be null when its key is absent.
 */
namespace PriveLix.Sdk.Models
{
    using System;
    using Newtonsoft.Json;

    public partial class SpecialAdjustmentResponse
    {
        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentResponse class.
        /// </summary>
        public SpecialAdjustmentResponse()
        {
          // Without a CustomInit implementation, every property, including the nested objects,
          // stays null.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SpecialAdjustmentResponse class.
        /// </summary>
        public SpecialAdjustmentResponse(int? specialAdjustmentId = default(int?), int? indexNumber = default(int?), double? value = default(double?), AdjustmentBaseMethodChild specialAdjustmentMethod = default(AdjustmentBaseMethodChild), Frequency frequency = default(Frequency), string comments = default(string), UserChild createdByUser = default(UserChild), DateTime? createdDate = default(DateTime?), UserChild modifiedByUser = default(UserChild), DateTime? modifiedDate = default(DateTime?), SpecialAdjustmentType specialAdjustmentType = default(SpecialAdjustmentType))
        {
            // All eleven arguments are optional and copied without checks, so a partial object can
            // be built with named arguments.
            SpecialAdjustmentId = specialAdjustmentId;
            IndexNumber = indexNumber;
            Value = value;
            // The method arrives as an AdjustmentBaseMethodChild rather than as the
            // SpecialAdjustmentMethod model.
            SpecialAdjustmentMethod = specialAdjustmentMethod;
            // Frequency is an object here, while the create model sends it as a string.
            Frequency = frequency;
            Comments = comments;
            CreatedByUser = createdByUser;
            CreatedDate = createdDate;
            ModifiedByUser = modifiedByUser;
            ModifiedDate = modifiedDate;
            SpecialAdjustmentType = specialAdjustmentType;
            // CustomInit runs after all assignments, so a hook implementation can replace any of
            // them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "specialAdjustmentId")]
        public int? SpecialAdjustmentId { get; set; }

        /// <summary>
        /// IndexNumber is nullable and carries no ordering rule within this class.
        /// </summary>
        [JsonProperty(PropertyName = "indexNumber")]
        public int? IndexNumber { get; set; }

        /// <summary>
        /// Null distinguishes a missing value from an explicit 0.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "specialAdjustmentMethod")]
        public AdjustmentBaseMethodChild SpecialAdjustmentMethod { get; set; }

        [JsonProperty(PropertyName = "frequency")]
        public Frequency Frequency { get; set; }

        [JsonProperty(PropertyName = "comments")]
        public string Comments { get; set; }

        /// <summary>
        /// The creating user and the creation date are separate properties, so either can be
        /// present without the other.
        /// </summary>
        [JsonProperty(PropertyName = "createdByUser")]
        public UserChild CreatedByUser { get; set; }

        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// ModifiedByUser and ModifiedDate are null when the JSON has no modification entries.
        /// </summary>
        [JsonProperty(PropertyName = "modifiedByUser")]
        public UserChild ModifiedByUser { get; set; }

        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// The type comes back as a nested object, whereas the create and edit models send only its
        /// integer id.
        /// </summary>
        [JsonProperty(PropertyName = "specialAdjustmentType")]
        public SpecialAdjustmentType SpecialAdjustmentType { get; set; }
    }
}
