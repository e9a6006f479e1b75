namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A manually adjusted savings value for a meter's bill.
    /// </summary>
    public partial class ManualAdjustmentRequest
    {
        /// <summary>
        /// Initializes a new instance of the ManualAdjustmentRequest class.
        /// </summary>
        public ManualAdjustmentRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ManualAdjustmentRequest class.
        /// </summary>
        public ManualAdjustmentRequest(double? adjustedSavings = default(double?), string comments = default(string))
        {
            AdjustedSavings = adjustedSavings;
            Comments = comments;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "adjustedSavings")]
        public double? AdjustedSavings { get; set; }

        [JsonProperty(PropertyName = "comments")]
        public string Comments { get; set; }
    }
}
