using PriveLix;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarCommodityMeterTypeMappingChild
    /// </summary>
    public partial class EnergyStarCommodityMeterTypeMappingChild
    {
        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarCommodityMeterTypeMappingChild class.
        /// </summary>
        public EnergyStarCommodityMeterTypeMappingChild() { }

        /// <summary>
        /// Initializes a new instance of the
        /// EnergyStarCommodityMeterTypeMappingChild class.
        /// </summary>
        public EnergyStarCommodityMeterTypeMappingChild(string pmUnitCode = default(string), bool? isDelivery = default(bool?), IList<PmCommodityChild> suportedPmCommoditiesWithDefault = default(IList<PmCommodityChild>))
        {
            // The list is stored by reference. Later changes the caller makes to that list are
            // visible through SuportedPmCommoditiesWithDefault. IsDelivery is nullable, so an
            // unknown value stays null rather than false.
            PmUnitCode = pmUnitCode;
            IsDelivery = isDelivery;
            SuportedPmCommoditiesWithDefault = suportedPmCommoditiesWithDefault;
        }

        /// <summary>
        /// Pm Unit Code
        /// </summary>
        [JsonProperty(PropertyName = "pmUnitCode")]
        public string PmUnitCode { get; set; }

        /// <summary>
        /// Is Pm Unit Delivery
        /// </summary>
        [JsonProperty(PropertyName = "isDelivery")]
        public bool? IsDelivery { get; set; }

        /// <summary>
        /// Suported Pm Commodities with Default
        /// </summary>
        [JsonProperty(PropertyName = "suportedPmCommoditiesWithDefault")]
        public IList<PmCommodityChild> SuportedPmCommoditiesWithDefault { get; set; }

    }
}
