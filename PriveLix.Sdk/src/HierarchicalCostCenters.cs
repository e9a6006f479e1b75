/*
 * Describes one node of a cost-center tree as received in JSON: its own id, its parent id, info
 * text and code, flags about its children, and two child lists. Sub-cost-centers are typed as
 * HierarchicalCostCenters2, whose own child list points back to this class, so the two types
 * alternate level by level and can nest to any depth. Accounts hang off a node as
 * CostCenterAccountChild items rather than as tree nodes.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;


    /// <summary>
    /// HierarchicalCostCenters
    /// </summary>
    public partial class HierarchicalCostCenters
    {
        /// <summary>
        /// Initializes a new instance of the HierarchicalCostCenters class.
        /// </summary>
        public HierarchicalCostCenters()
        {
            // Newtonsoft.Json uses this constructor by default when deserializing, so properties,
            // including the child lists, are filled only after CustomInit has run.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the HierarchicalCostCenters class.
        /// </summary>
        public HierarchicalCostCenters(int? parentId = default(int?), int? costCenterId = default(int?), string costCenterInfo = default(string), string costCenterCode = default(string), bool? hasChildren = default(bool?), bool? hasCostCenterChildren = default(bool?), bool? hasAccountChildren = default(bool?), bool? hasActiveChildren = default(bool?), bool? hasActiveAccountChildren = default(bool?), IList<CostCenterAccountChild> accountChildren = default(IList<CostCenterAccountChild>), IList<HierarchicalCostCenters2> costCenterChildren = default(IList<HierarchicalCostCenters2>))
        {
            // Every argument defaults to null, so a call such as new
            // HierarchicalCostCenters(costCenterId: 7) sets only CostCenterId and leaves the other
            // ten properties null.
            ParentId = parentId;
            CostCenterId = costCenterId;
            CostCenterInfo = costCenterInfo;
            CostCenterCode = costCenterCode;
            HasChildren = hasChildren;
            HasCostCenterChildren = hasCostCenterChildren;
            HasAccountChildren = hasAccountChildren;
            HasActiveChildren = hasActiveChildren;
            HasActiveAccountChildren = hasActiveAccountChildren;
            AccountChildren = accountChildren;
            CostCenterChildren = costCenterChildren;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();        
            
        [JsonProperty(PropertyName = "parentId")]
        public int? ParentId { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        /// <summary>
        /// The Has* flags are stored as given; nothing here derives them from AccountChildren or
        /// CostCenterChildren, so a node can report children while its lists are null or empty.
        /// </summary>
        [JsonProperty(PropertyName = "hasChildren")]
        public bool? HasChildren { get; set; }

        [JsonProperty(PropertyName = "hasCostCenterChildren")]
        public bool? HasCostCenterChildren { get; set; }

        [JsonProperty(PropertyName = "hasAccountChildren")]
        public bool? HasAccountChildren { get; set; }

        [JsonProperty(PropertyName = "hasActiveChildren")]
        public bool? HasActiveChildren { get; set; }

        [JsonProperty(PropertyName = "hasActiveAccountChildren")]
        public bool? HasActiveAccountChildren { get; set; }

        [JsonProperty(PropertyName = "accountChildren")]
        public IList<CostCenterAccountChild> AccountChildren { get; set; }

        /// <summary>
        /// The constructor assigns the caller's list by reference without copying it, so later
        /// changes to that list show through this property.
        /// </summary>
        [JsonProperty(PropertyName = "costCenterChildren")]
        public IList<HierarchicalCostCenters2> CostCenterChildren { get; set; }

    }
}
