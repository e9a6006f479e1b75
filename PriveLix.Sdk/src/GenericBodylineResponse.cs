namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A line item of a rate version or chargeback.
    /// </summary>
    public partial class GenericBodylineResponse
    {
        /// <summary>
        /// Initializes a new instance of the GenericBodylineResponse class.
        /// </summary>
        public GenericBodylineResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the GenericBodylineResponse class.
        /// </summary>
        public GenericBodylineResponse(int? bodyLineId = default(int?), int? displayOrder = default(int?), string caption = default(string), double? value = default(double?), UnitChild valueUnit = default(UnitChild), double? cost = default(double?), UnitChild costUnit = default(UnitChild), ObservationTypeChild observationType = default(ObservationTypeChild))
        {
            BodyLineId = bodyLineId;
            DisplayOrder = displayOrder;
            Caption = caption;
            Value = value;
            ValueUnit = valueUnit;
            Cost = cost;
            CostUnit = costUnit;
            ObservationType = observationType;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "bodyLineId")]
        public int? BodyLineId { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double? Value { get; set; }

        [JsonProperty(PropertyName = "valueUnit")]
        public UnitChild ValueUnit { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public double? Cost { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationTypeChild ObservationType { get; set; }
    }
}
