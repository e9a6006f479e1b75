using Newtonsoft.Json;
using System;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// GHG Factor response model
    /// </summary>
    public class GHGFactorsResponse
    {
        /// <summary>
        /// Initializes a new instance of the GHGFactorsResponse class.
        /// </summary>
        public GHGFactorsResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GHGFactorsResponse class.
        /// </summary>
        /// <param name="ghgFactorId">ID of the GHG factor.</param>
        /// <param name="ghgFactor">GHG factor.</param>
        /// <param name="ghgCO2Factor">The CO2 factor (only present if the
        /// &quot;calcCO2&quot; value is non-zero).</param>
        /// <param name="startDate">Start date of the item.</param>
        /// <param name="endDate">End date of the item.</param>
        /// <param name="description">Description of the GHG factor.</param>
        /// <param name="memo">A memo for this item.</param>
        /// <param name="ghgType">GHG type associated with this
        /// factor.</param>
        /// <param name="commodityUnit">Commodity unit.</param>
        /// <param name="ghgUnit">GHG unit.</param>
        /// <param name="commodity">Commodity related to the GHG
        /// factor.</param>
        public GHGFactorsResponse(int? ghgFactorId = default(int?), double? ghgFactor = default(double?), double? ghgCO2Factor = default(double?), System.DateTime? startDate = default(System.DateTime?), System.DateTime? endDate = default(System.DateTime?), string description = default(string), string memo = default(string), GHGTypeChild ghgType = default(GHGTypeChild), UnitChild commodityUnit = default(UnitChild), UnitChild ghgUnit = default(UnitChild), CommodityChild commodity = default(CommodityChild))
        {
            // Every argument is optional and is assigned exactly as passed, so a factor built in
            // code may leave any part null. GhgCO2Factor is only sent when calcCO2 is non-zero,
            // which means null here can simply mean no CO2 factor was calculated, not that a value
            // is missing. StartDate and EndDate are not checked against each other, and nothing
            // stops an end date that comes before the start date. The nested GhgType,
            // CommodityUnit, GhgUnit and Commodity objects are held by reference, so changing one
            // of them afterwards also changes this factor. GhgFactor relates commodityUnit to
            // ghgUnit, so both units are needed to read the number correctly. Any of these nested
            // objects can be null when the service leaves them out.
            GhgFactorId = ghgFactorId;
            GhgFactor = ghgFactor;
            GhgCO2Factor = ghgCO2Factor;
            StartDate = startDate;
            EndDate = endDate;
            Description = description;
            Memo = memo;
            GhgType = ghgType;
            CommodityUnit = commodityUnit;
            GhgUnit = ghgUnit;
            Commodity = commodity;
        }

        /// <summary>
        /// Gets or sets ID of the GHG factor.
        /// </summary>
        [JsonProperty(PropertyName = "ghgFactorId")]
        public int? GhgFactorId {get; set; }
        
        /// <summary>
        /// Gets or sets GHG factor.
        /// </summary>
        [JsonProperty(PropertyName = "ghgFactor")]
        public double? GhgFactor {get; set; }
        
        /// <summary>
        /// Gets or sets the CO2 factor (only present if the
        /// &quot;calcCO2&quot; value is non-zero).
        /// </summary>
        [JsonProperty(PropertyName = "ghgCO2Factor")]
        public double? GhgCO2Factor {get; set; }
        
        /// <summary>
        /// Gets or sets start date of the item.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public DateTime? StartDate {get; set; }
        
        /// <summary>
        /// Gets or sets end date of the item.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public DateTime? EndDate {get; set; }
        
        /// <summary>
        /// Gets or sets description of the GHG factor.
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description {get; set; }
        
        /// <summary>
        /// Gets or sets a memo for this item.
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        public string Memo {get; set; }
        
        /// <summary>
        /// Gets or sets GHG type associated with this factor.
        /// </summary>
        [JsonProperty(PropertyName = "ghgType")]
        public GHGTypeChild GhgType {get; set; }
        
        /// <summary>
        /// Gets or sets commodity unit.
        /// </summary>
        [JsonProperty(PropertyName = "commodityUnit")]
        public UnitChild CommodityUnit {get; set; }
        
        /// <summary>
        /// Gets or sets GHG unit.
        /// </summary>
        [JsonProperty(PropertyName = "ghgUnit")]
        public UnitChild GhgUnit {get; set; }
        
        /// <summary>
        /// Gets or sets commodity related to the GHG factor.
        /// </summary>
        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity {get; set; }
        
    }
}
