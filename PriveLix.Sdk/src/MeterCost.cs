namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Total cost of one meter at one place; the amount is a nullable double whose unit is given by
    /// CostUnit.
    /// </summary>
    public class MeterCost
    {
        /// <summary>
        /// Initializes a new instance of the MeterCost class.
        /// </summary>
        public MeterCost()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MeterCost class.
        /// </summary>
        public MeterCost(MeterChild meter = default(MeterChild), PlaceChild place = default(PlaceChild), double? totalCost = default(double?), UnitChild costUnit = default(UnitChild))
        {
            Meter = meter;
            Place = place;
            TotalCost = totalCost;
            CostUnit = costUnit;
        }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// Read this together with CostUnit: the number alone carries no unit, and null means no
        /// cost was reported, not zero.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

    }
}
