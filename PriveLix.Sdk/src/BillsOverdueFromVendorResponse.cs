namespace PriveLix.Sdk.Models
{
    using System.Linq;

    /// <summary>
    /// Represents the  bills overdue from vendor report object.
    /// </summary>
    public partial class BillsOverdueFromVendorResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillsOverdueFromVendorResponse
        /// class.
        /// </summary>
        public BillsOverdueFromVendorResponse()
        {
            // With no CustomInit part every field stays null until set or read from JSON.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillsOverdueFromVendorResponse
        /// class.
        /// </summary>
        /// <param name="account">Account child.</param>
        /// <param name="costCenter">Cost Center child.</param>
        /// <param name="endDate">The bill end date.</param>
        /// <param name="directCost">The direct cost.</param>
        /// <param name="days">The days.</param>
        /// <param name="gapDays">The gap days.</param>
        /// <param name="costUnit">Cost unit child</param>
        public BillsOverdueFromVendorResponse(AccountChild account = default(AccountChild), CostCenterChild costCenter = default(CostCenterChild), System.DateTime? endDate = default(System.DateTime?), double? directCost = default(double?), int? days = default(int?), int? gapDays = default(int?), UnitChild costUnit = default(UnitChild))
        {
            // Account, CostCenter and CostUnit are child objects held by reference.
            Account = account;
            CostCenter = costCenter;
            EndDate = endDate;
            // DirectCost is a double, so cents are binary approximations.
            DirectCost = directCost;
            // Days and GapDays are separate whole-day counts; this class does not compute one from
            // the other or from EndDate.
            Days = days;
            GapDays = gapDays;
            CostUnit = costUnit;
            // CustomInit runs last, after every field is assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets account child.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "account")]
        public AccountChild Account { get; set; }

        /// <summary>
        /// Gets or sets cost Center child.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "costCenter")]
        public CostCenterChild CostCenter { get; set; }

        /// <summary>
        /// Gets the bill end date.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "endDate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets the direct cost.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "directCost")]
        public double? DirectCost { get; set; }

        /// <summary>
        /// Gets the days.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "days")]
        public int? Days { get; set; }

        /// <summary>
        /// Gets the gap days.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "gapDays")]
        public int? GapDays { get; set; }

        /// <summary>
        /// Gets or sets cost unit child
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

    }
}
