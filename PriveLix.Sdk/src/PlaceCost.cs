/*
 * Holds a cost result for one place: the place reference, its total cost, its current area with
 * two unit strings, a cost-per-area figure and a cost unit. All values are stored as given.
 */
using Microsoft.Rest;
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public partial class PlaceCost
    {
        /// <summary>
        /// Initializes a new instance of the PlaceCost class.
        /// </summary>
        public PlaceCost()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceCost class.
        /// </summary>
        public PlaceCost(PlaceChild place = default(PlaceChild), double? totalCost = default(double?), int? currentArea = default(int?), string currentAreaUnit = default(string), string areaUnit = default(string), double? costPerArea = default(double?), UnitChild costUnit = default(UnitChild))
        {
            Place = place;
            TotalCost = totalCost;
            CurrentArea = currentArea;
            CurrentAreaUnit = currentAreaUnit;
            AreaUnit = areaUnit;
            // CostPerArea is assigned directly, not computed. Nothing here divides TotalCost by
            // CurrentArea, so the three can disagree, for example when CurrentArea is 0 or null.
            CostPerArea = costPerArea;
            CostUnit = costUnit;
        }

        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        [JsonProperty(PropertyName = "totalCost")]
        public double? TotalCost { get; set; }

        [JsonProperty(PropertyName = "currentArea")]
        public int? CurrentArea { get; set; }

        /// <summary>
        /// CurrentAreaUnit and AreaUnit are two separate strings. Nothing here checks that they
        /// match.
        /// </summary>
        [JsonProperty(PropertyName = "currentAreaUnit")]
        public string CurrentAreaUnit { get; set; }

        [JsonProperty(PropertyName = "areaUnit")]
        public string AreaUnit { get; set; }

        [JsonProperty(PropertyName = "costPerArea")]
        public double? CostPerArea { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitChild CostUnit { get; set; }

    }
}
