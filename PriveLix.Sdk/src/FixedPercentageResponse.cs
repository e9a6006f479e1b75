/*
 * Describes one split destination in JSON form: the destination account, meter and place as nested
 * objects, plus a split percentage. Each of these is mapped to its camelCase key by JsonProperty.
 */
using Newtonsoft.Json;

namespace PriveLix.Sdk.Models
{
    public class FixedPercentageResponse
    {
        /// <summary>
        /// Initializes a new instance of the FixedPercentageResponse class.
        /// </summary>
        public FixedPercentageResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FixedPercentageResponse class.
        /// </summary>
        public FixedPercentageResponse(AccountChildWithType destinationAccount = default(AccountChildWithType), MeterChild destinationMeter = default(MeterChild), PlaceChildWithFloorArea destinationPlace = default(PlaceChildWithFloorArea), double? splitPercentage = default(double?))
        {
            // The nested objects are stored by reference as passed, and any omitted argument,
            // including SplitPercentage, stays null.
            DestinationAccount = destinationAccount;
            DestinationMeter = destinationMeter;
            DestinationPlace = destinationPlace;
            SplitPercentage = splitPercentage;
        }

        [JsonProperty(PropertyName = "destinationAccount")]
        public AccountChildWithType DestinationAccount { get; set; }

        [JsonProperty(PropertyName = "destinationMeter")]
        public MeterChild DestinationMeter { get; set; }

        [JsonProperty(PropertyName = "destinationPlace")]
        public PlaceChildWithFloorArea DestinationPlace { get; set; }

        /// <summary>
        /// SplitPercentage is stored as double?, so a null means no percentage was sent, which is
        /// distinct from 0.
        /// </summary>
        [JsonProperty(PropertyName = "splitPercentage")]
        public double? SplitPercentage { get; set; }

    }
}
