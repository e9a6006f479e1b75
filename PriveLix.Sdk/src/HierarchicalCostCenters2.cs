/*
 * Mirrors HierarchicalCostCenters field for field and key for key, acting as the alternate level
 * in a cost-center tree. Its CostCenterChildren hold HierarchicalCostCenters instances, which in
 * turn hold instances of this class. Because the JSON keys match, a node serialized from either
 * type reads back into the other. Values are plain settable properties with no checks, and
 * construction ends in the partial CustomInit hook.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;


    /// <summary>
    /// Cost Center
    /// </summary>
    public partial class HierarchicalCostCenters2
    {
        /// <summary>
        /// Initializes a new instance of the HierarchicalCostCenters2 class.
        /// </summary>
        public HierarchicalCostCenters2()
        {
            // This is the parameterless path that Newtonsoft.Json takes by default, so CustomInit
            // here sees every property still null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the HierarchicalCostCenters2 class.
        /// </summary>
        public HierarchicalCostCenters2(int? parentId = default(int?), int? costCenterId = default(int?), string costCenterInfo = default(string), string costCenterCode = default(string), bool? hasChildren = default(bool?), bool? hasCostCenterChildren = default(bool?), bool? hasAccountChildren = default(bool?), bool? hasActiveChildren = default(bool?), bool? hasActiveAccountChildren = default(bool?), IList<CostCenterAccountChild> accountChildren = default(IList<CostCenterAccountChild>), IList<HierarchicalCostCenters> costCenterChildren = default(IList<HierarchicalCostCenters>))
        {
            // Each argument is assigned unchanged, so an absent parentId stays null and is not
            // confused with an id of 0.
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
            // Runs after all eleven assignments, so a CustomInit body can see the child lists that
            // were passed in.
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
        /// Typed as HierarchicalCostCenters, which closes the two-type cycle. A JSON tree three
        /// levels deep, read with HierarchicalCostCenters as its root, deserializes as
        /// HierarchicalCostCenters, then HierarchicalCostCenters2, then HierarchicalCostCenters
        /// again.
        /// </summary>
        [JsonProperty(PropertyName = "costCenterChildren")]
        public IList<HierarchicalCostCenters> CostCenterChildren { get; set; }

    }
}
