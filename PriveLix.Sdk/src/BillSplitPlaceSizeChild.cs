namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bill split place size child.
    /// </summary>
    public partial class BillSplitPlaceSizeChild
    {
        /// <summary>
        /// Initializes a new instance of the BillSplitPlaceSizeChild class.
        /// </summary>
        public BillSplitPlaceSizeChild()
        {
            // With no CustomInit part every property stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillSplitPlaceSizeChild class.
        /// </summary>
        /// <param name="placeSizeId">The System generated Id of the place size
        /// object.</param>
        /// <param name="beginDate">(mm/dd/yyyy format) The begin date of the
        /// bill split place size.</param>
        /// <param name="endDate">(mm/dd/yyyy format) The end date of the bill
        /// split place size.</param>
        /// <param name="value">The value of the bill split place
        /// size.</param>
        /// <param name="unit">A child object for linking within the parent
        /// object. The id is the absolute ID of the child object, and the
        /// others are otherwise-optional fields returned for
        /// convenience.</param>
        public BillSplitPlaceSizeChild(int? placeSizeId = default(int?), System.DateTime? beginDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), double? value = default(double?), UnitChild unit = default(UnitChild))
        {
            // PlaceSizeId is the service-assigned id of the place size record.
            PlaceSizeId = placeSizeId;
            // The dates are DateTime values here; the mm/dd/yyyy form applies to their text on the
            // wire, and this class does not check that the begin is at or before the end.
            BeginDate = beginDate;
            EndDate = endDate;
            // Value is a double measured in the Unit given below; a value without its unit cannot
            // be compared with another.
            Value = value;
            Unit = unit;
            // CustomInit runs after the assignments so custom defaults can replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the System generated Id of the place size object.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "placeSizeId")]
        public int? PlaceSizeId { get; set; }

        /// <summary>
        /// Gets or sets (mm/dd/yyyy format) The begin date of the bill split
        /// place size.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "beginDate")]
        public System.DateTime? BeginDate { get; set; }

        /// <summary>
        /// Gets or sets (mm/dd/yyyy format) The end date of the bill split
        /// place size.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the value of the bill split place size.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "value")]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

    }
}
