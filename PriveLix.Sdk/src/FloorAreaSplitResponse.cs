namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A bill split record based on the place floor area or a custom place size property.
    /// </summary>
    public partial class FloorAreaSplitResponse
    {
        /// <summary>
        /// Initializes a new instance of the FloorAreaSplitResponse class.
        /// </summary>
        public FloorAreaSplitResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FloorAreaSplitResponse class.
        /// </summary>
        public FloorAreaSplitResponse(AccountChildWithType destinationAccount = default(AccountChildWithType), MeterChild destinationMeter = default(MeterChild), PlaceChildWithFloorArea destinationPlace = default(PlaceChildWithFloorArea), string placeSizePropertyName = default(string), double? splitPercentage = default(double?))
        {
            DestinationAccount = destinationAccount;
            DestinationMeter = destinationMeter;
            DestinationPlace = destinationPlace;
            PlaceSizePropertyName = placeSizePropertyName;
            SplitPercentage = splitPercentage;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "destinationAccount")]
        public AccountChildWithType DestinationAccount { get; set; }

        [JsonProperty(PropertyName = "destinationMeter")]
        public MeterChild DestinationMeter { get; set; }

        [JsonProperty(PropertyName = "destinationPlace")]
        public PlaceChildWithFloorArea DestinationPlace { get; set; }

        [JsonProperty(PropertyName = "placeSizePropertyName")]
        public string PlaceSizePropertyName { get; set; }

        [JsonProperty(PropertyName = "splitPercentage")]
        public double? SplitPercentage { get; set; }
    }
}
