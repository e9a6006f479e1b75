/*
 * Describes a cost center as JSON: its id, code and info text, a single parent and a list of child
 * cost centers, the accounts attached to it, its commodity and unit, and who created and last
 * modified it and when. Nested objects are other model types that Json.NET deserializes
 * recursively under the keys named in each JsonProperty. Construction goes either through the
 * parameterless constructor during deserialization or through the all-optional constructor, and
 * both end in CustomInit.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines a Cost Center.
    /// </summary>
    public partial class CostCenterResponse
    {
        /// <summary>
        /// Initializes a new instance of the CostCenterResponse class.
        /// </summary>
        public CostCenterResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CostCenterResponse class.
        /// </summary>
        public CostCenterResponse(int? costCenterId = default(int?), string costCenterCode = default(string), string costCenterInfo = default(string), CostCenterChild parent = default(CostCenterChild), IList<CostCenterChild> costCenters = default(IList<CostCenterChild>), IList<CostCenterAccountChild> accounts = default(IList<CostCenterAccountChild>), CommodityChild commodity = default(CommodityChild), UnitChild unit = default(UnitChild), UserChild createdBy = default(UserChild), DateTime? createdDate = default(DateTime?), UserChild modifiedBy = default(UserChild), DateTime? modifiedDate = default(DateTime?))
        {
            CostCenterId = costCenterId;
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            Parent = parent;
            // The lists are stored by reference, not copied, so a caller that later changes a list
            // it passed in also changes this object.
            CostCenters = costCenters;
            Accounts = accounts;
            Commodity = commodity;
            Unit = unit;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }

        /// <summary>
        /// Parent is one object and may be null; CostCenters is a separate list, and null and an
        /// empty list are different values here.
        /// </summary>
        [JsonProperty(PropertyName = "parent")]
        public CostCenterChild Parent { get; set; }

        [JsonProperty(PropertyName = "costCenters")]
        public IList<CostCenterChild> CostCenters { get; set; }

        [JsonProperty(PropertyName = "accounts")]
        public IList<CostCenterAccountChild> Accounts { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitChild Unit { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// The created and modified timestamps are nullable, so a response without them leaves null
        /// rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        [JsonProperty(PropertyName = "modifiedDate")]
        public DateTime? ModifiedDate { get; set; }
    }
}
