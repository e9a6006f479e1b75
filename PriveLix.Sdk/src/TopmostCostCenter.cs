/*
 * Describes the topmost cost center in JSON, either as a single id, code and info or as a list of
 * cost centers flagged by IsMultiTopmostCostCenter. The class does not enforce which form is
 * filled: the flag, the list and the single fields are all independent nullable values.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TopmostCostCenter
    {
        /// <summary>
        /// Initializes a new instance of the TopmostCostCenter class.
        /// </summary>
        public TopmostCostCenter()
        {
            // Every property starts null.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TopmostCostCenter class.
        /// </summary>
        public TopmostCostCenter(bool? isMultiTopmostCostCenter = default(bool?), IList<CostCenterChild> multiTopmostCostCenters = default(IList<CostCenterChild>), int? costCenterId = default(int?), string costCenterCode = default(string), string costCenterInfo = default(string))
        {
            // All five values are stored as given, so a caller can set the flag to true and still
            // pass single-center fields.
            IsMultiTopmostCostCenter = isMultiTopmostCostCenter;
            MultiTopmostCostCenters = multiTopmostCostCenters;
            CostCenterId = costCenterId;
            CostCenterCode = costCenterCode;
            CostCenterInfo = costCenterInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "isMultiTopmostCostCenter")]
        public bool? IsMultiTopmostCostCenter { get; set; }

        /// <summary>
        /// The list is stored as passed, so null and empty lists stay distinct.
        /// </summary>
        [JsonProperty(PropertyName = "multiTopmostCostCenters")]
        public IList<CostCenterChild> MultiTopmostCostCenters { get; set; }

        [JsonProperty(PropertyName = "costCenterId")]
        public int? CostCenterId { get; set; }

        [JsonProperty(PropertyName = "costCenterCode")]
        public string CostCenterCode { get; set; }

        [JsonProperty(PropertyName = "costCenterInfo")]
        public string CostCenterInfo { get; set; }
    }
}
