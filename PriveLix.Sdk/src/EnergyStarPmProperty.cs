using System;
using PriveLix;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using PriveLix.Sdk;
using Microsoft.Rest;
using System.Net.Http;
using System.Net.Http.Headers;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// EnergyStarPmProperty
    /// </summary>
    public partial class EnergyStarPmProperty
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPmProperty class.
        /// </summary>
        public EnergyStarPmProperty() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPmProperty class.
        /// </summary>
        public EnergyStarPmProperty(long? pmPropertyId = default(long?), string pmPropertyName = default(string), string pmPropertyUseType = default(string), int? pmFloorArea = default(int?), string pmFloorAreaUnits = default(string), PlaceChild place = default(PlaceChild), PlaceSizeChild placeSize = default(PlaceSizeChild))
        {
            // The floor area is a whole number, with its units given as a free string. Place and
            // PlaceSize may be null while the property is unlinked.
            PmPropertyId = pmPropertyId;
            PmPropertyName = pmPropertyName;
            PmPropertyUseType = pmPropertyUseType;
            PmFloorArea = pmFloorArea;
            PmFloorAreaUnits = pmFloorAreaUnits;
            Place = place;
            PlaceSize = placeSize;
        }

        /// <summary>
        /// Property Id
        /// </summary>
        [JsonProperty(PropertyName = "pmPropertyId")]
        public long? PmPropertyId { get; set; }

        /// <summary>
        /// Property Name
        /// </summary>
        [JsonProperty(PropertyName = "pmPropertyName")]
        public string PmPropertyName { get; set; }

        /// <summary>
        /// Property Use Type
        /// </summary>
        [JsonProperty(PropertyName = "pmPropertyUseType")]
        public string PmPropertyUseType { get; set; }

        /// <summary>
        /// Floor Area
        /// </summary>
        [JsonProperty(PropertyName = "pmFloorArea")]
        public int? PmFloorArea { get; set; }

        /// <summary>
        /// Floor Area Units
        /// </summary>
        [JsonProperty(PropertyName = "pmFloorAreaUnits")]
        public string PmFloorAreaUnits { get; set; }

        /// <summary>
        /// PriveLix Place associated with this property. It will be updated as
        /// you use the Link endpoints.
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// Place Size associated with this property. It will be updated as you
        /// use the Link endpoints.
        /// </summary>
        [JsonProperty(PropertyName = "placeSize")]
        public PlaceSizeChild PlaceSize { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the nested place size is checked, and a null one is skipped.
            if (PlaceSize != null)
            {
                PlaceSize.Validate();
            }
        }
    }
}
