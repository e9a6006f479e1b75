namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bill split details.
    /// </summary>
    public partial class BillSplitDetailsResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillSplitDetailsResponse class.
        /// </summary>
        public BillSplitDetailsResponse()
        {
            // With no CustomInit part every property stays null after this constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillSplitDetailsResponse class.
        /// </summary>
        /// <param name="dynamicPercentageSplit">Gets bill split records that
        /// reference a parent bill.  If the parent bill changes, then a
        /// re-split of the bill is needed to update with the new parent
        /// values.</param>
        public BillSplitDetailsResponse(DistributionVersionResponse version = default(DistributionVersionResponse), System.Collections.Generic.IList<FixedPercentageResponse> fixedPercentageSplit = default(System.Collections.Generic.IList<FixedPercentageResponse>), System.Collections.Generic.IList<FloorAreaSplitResponse> floorAreaSplit = default(System.Collections.Generic.IList<FloorAreaSplitResponse>), DynamicPercentageBillSplitResponse dynamicPercentageSplit = default(DynamicPercentageBillSplitResponse))
        {
            // Version describes the distribution used and is returned alongside the splits.
            Version = version;
            // The split lists hold the response forms of each split record, not the request forms.
            FixedPercentageSplit = fixedPercentageSplit;
            FloorAreaSplit = floorAreaSplit;
            DynamicPercentageSplit = dynamicPercentageSplit;
            // CustomInit runs after the assignments so custom defaults can replace them.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets version of the distribution used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "version")]
        public DistributionVersionResponse Version { get; set; }

        /// <summary>
        /// Gets bill split records that are based a fixed percentages.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "fixedPercentageSplit")]
        public System.Collections.Generic.IList<FixedPercentageResponse> FixedPercentageSplit { get; set; }

        /// <summary>
        /// Gets bill split records that are based on either the Place or custom
        /// Place Size additional property values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "floorAreaSplit")]
        public System.Collections.Generic.IList<FloorAreaSplitResponse> FloorAreaSplit { get; set; }

        /// <summary>
        /// Gets bill split records that reference a parent bill.  If the parent
        /// bill changes, then a re-split of the bill is needed to update with
        /// the new parent values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "dynamicPercentageSplit")]
        public DynamicPercentageBillSplitResponse DynamicPercentageSplit { get; set; }

    }
}
