namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bill split parent details.
    /// </summary>
    public partial class BillSplitParentDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillSplitParentDetailsResponse
        /// class.
        /// </summary>
        public BillSplitParentDetailsResponse()
        {
            // With no CustomInit part every property stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillSplitParentDetailsResponse
        /// class.
        /// </summary>
        /// <param name="splitParentAccount">A child object for linking within
        /// the parent object. The id is the absolute ID of the child object,
        /// and the others are otherwise-optional fields returned for
        /// convenience.</param>
        /// <param name="splitParentMeter">A child object for linking within
        /// the parent object. The id is the absolute ID of the child object,
        /// and the others are otherwise-optional fields returned for
        /// convenience.</param>
        /// <param name="beginPeriod">The begin period.</param>
        /// <param name="endPeriod">The end Period.</param>
        public BillSplitParentDetailsResponse(AccountChild splitParentAccount = default(AccountChild), MeterChild splitParentMeter = default(MeterChild), int? beginPeriod = default(int?), int? endPeriod = default(int?))
        {
            // SplitParentAccount and SplitParentMeter are child objects held by reference.
            SplitParentAccount = splitParentAccount;
            SplitParentMeter = splitParentMeter;
            // BeginPeriod and EndPeriod are int periods, not dates; this class does not check that
            // the begin is at or before the end.
            BeginPeriod = beginPeriod;
            EndPeriod = endPeriod;
            // CustomInit runs last, after every field is assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "splitParentAccount")]
        public AccountChild SplitParentAccount { get; set; }

        /// <summary>
        /// Gets or sets a child object for linking within the parent object.
        /// The id is the absolute ID of the child object, and the others are
        /// otherwise-optional fields returned for convenience.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "splitParentMeter")]
        public MeterChild SplitParentMeter { get; set; }

        /// <summary>
        /// Gets the begin period.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "beginPeriod")]
        public int? BeginPeriod { get; set; }

        /// <summary>
        /// Gets the end Period.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "endPeriod")]
        public int? EndPeriod { get; set; }

    }
}
