namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Represents to add new bill split to a bill property.
    /// </summary>
    public partial class BillSplitDetailsRequest
    {
        /// <summary>
        /// Initializes a new instance of the BillSplitDetailsRequest class.
        /// </summary>
        public BillSplitDetailsRequest()
        {
            // With no CustomInit part all three split lists stay null; Validate accepts that since
            // none is required.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillSplitDetailsRequest class.
        /// </summary>
        /// <param name="dynamicPercentageSplit">Represents bill split records
        /// that reference a parent bill.  If the parent bill changes, then a
        /// re-split of the bill is needed to update with the new parent
        /// values.</param>
        public BillSplitDetailsRequest(System.Collections.Generic.IList<FixedPercentage> fixedPercentageSplit = default(System.Collections.Generic.IList<FixedPercentage>), System.Collections.Generic.IList<FloorAreaSplit> floorAreaSplit = default(System.Collections.Generic.IList<FloorAreaSplit>), DynamicPercentageBillSplit dynamicPercentageSplit = default(DynamicPercentageBillSplit))
        {
            // The lists are stored by reference, not copied, so later changes by the caller are
            // sent too.
            FixedPercentageSplit = fixedPercentageSplit;
            FloorAreaSplit = floorAreaSplit;
            // DynamicPercentageSplit is a single object, not a list, unlike the other two split
            // kinds.
            DynamicPercentageSplit = dynamicPercentageSplit;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets represents bill split records that are based a fixed
        /// percentages.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "fixedPercentageSplit")]
        public System.Collections.Generic.IList<FixedPercentage> FixedPercentageSplit { get; set; }

        /// <summary>
        /// Gets or sets represents bill split records that are based on either
        /// the Place or custom Place Size additional property values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "floorAreaSplit")]
        public System.Collections.Generic.IList<FloorAreaSplit> FloorAreaSplit { get; set; }

        /// <summary>
        /// Gets or sets represents bill split records that reference a parent
        /// bill.  If the parent bill changes, then a re-split of the bill is
        /// needed to update with the new parent values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "dynamicPercentageSplit")]
        public DynamicPercentageBillSplit DynamicPercentageSplit { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null list is skipped rather than rejected, because each split kind is optional.
            if (FixedPercentageSplit != null)
            {
                foreach (var element in FixedPercentageSplit)
                {
                    // Null entries inside a list are skipped, so a list holding nulls passes
                    // validation here.
                    if (element != null)
                    {
                        // Each element checks its own required fields; the first failure throws
                        // and stops the remaining checks.
                        element.Validate();
                    }
                }
            }
            // Floor area splits are checked after the fixed percentage splits, so a fault in both
            // reports the fixed one.
            if (FloorAreaSplit != null)
            {
                foreach (var element1 in FloorAreaSplit)
                {
                    if (element1 != null)
                    {
                        element1.Validate();
                    }
                }
            }
            // The dynamic split is checked last and only when present.
            if (DynamicPercentageSplit != null)
            {
                DynamicPercentageSplit.Validate();
            }
        }
    }
}
