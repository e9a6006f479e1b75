namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The Place Response schema
    /// </summary>
    public partial class PlaceResponse
    {
        /// <summary>
        /// Initializes a new instance of the PlaceResponse class.
        /// </summary>
        public PlaceResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PlaceResponse class.
        /// </summary>
        /// <param name="placeId">Primary Key</param>
        /// <param name="placeCode">Place Code</param>
        /// <param name="placeInfo">Place Name or Label</param>
        /// <param name="parent"></param>
        /// <param name="placeType"></param>
        /// <param name="createdDate">Create DateTime UTC</param>
        /// <param name="createdBy"></param>
        /// <param name="modifiedDate">Last Modified DateTime UTC</param>
        /// <param name="modifiedBy"></param>
        /// <param name="address"></param>
        /// <param name="buildDate">Building Date</param>
        /// <param name="primaryUse"></param>
        /// <param name="weatherStation"></param>
        /// <param name="size"></param>
        /// <param name="benchmark1"></param>
        /// <param name="benchmark2"></param>
        /// <param name="benchmark3"></param>
        /// <param name="energyStarEnabled">Enable/Disable Energy Star
        /// Integration</param>
        /// <param name="energyStarRating">Most recent place energy star
        /// rating</param>
        /// <param name="places">Child places</param>
        /// <param name="meters">Child meters</param>
        /// <param name="contact"></param>
        /// <param name="placeDescription">Place Description</param>
        public PlaceResponse(int? placeId = default(int?), string placeCode = default(string), string placeInfo = default(string), PlaceChild parent = default(PlaceChild), PlaceTypeResponse placeType = default(PlaceTypeResponse), System.DateTime? createdDate = default(System.DateTime?), UserChild createdBy = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), UserChild modifiedBy = default(UserChild), AddressChild address = default(AddressChild), System.DateTime? buildDate = default(System.DateTime?), PrimaryUseChild primaryUse = default(PrimaryUseChild), WeatherStationChild weatherStation = default(WeatherStationChild), PlaceSizeChild size = default(PlaceSizeChild), LatestBenchmarkValue benchmark1 = default(LatestBenchmarkValue), LatestBenchmarkValue benchmark2 = default(LatestBenchmarkValue), LatestBenchmarkValue benchmark3 = default(LatestBenchmarkValue), bool? energyStarEnabled = default(bool?), EnergyStarRatingChild energyStarRating = default(EnergyStarRatingChild), System.Collections.Generic.IList<PlaceChild> places = default(System.Collections.Generic.IList<PlaceChild>), System.Collections.Generic.IList<MeterChild> meters = default(System.Collections.Generic.IList<MeterChild>), ContactChild contact = default(ContactChild), string placeDescription = default(string))
        {
            // All twenty-three arguments default to null. A response built this way may lack any
            // field, including PlaceId, so callers must not assume an identifier is present.
            PlaceId = placeId;
            PlaceCode = placeCode;
            PlaceInfo = placeInfo;
            // Parent and the entries of Places share the PlaceChild shape. This lets a place point
            // up to one place and down to many without embedding full PlaceResponse objects.
            Parent = parent;
            PlaceType = placeType;
            CreatedDate = createdDate;
            // CreatedBy and ModifiedBy use the same UserChild shape. They are independent, so
            // either may be null while the matching date is set.
            CreatedBy = createdBy;
            ModifiedDate = modifiedDate;
            ModifiedBy = modifiedBy;
            Address = address;
            BuildDate = buildDate;
            PrimaryUse = primaryUse;
            WeatherStation = weatherStation;
            Size = size;
            // The three benchmark slots share one type and differ only by position. Reordering the
            // arguments would silently swap which benchmark lands in which JSON field.
            Benchmark1 = benchmark1;
            Benchmark2 = benchmark2;
            Benchmark3 = benchmark3;
            // EnergyStarEnabled and EnergyStarRating are set independently. A rating may be
            // present while the flag is null or false, and the reverse is also possible.
            EnergyStarEnabled = energyStarEnabled;
            EnergyStarRating = energyStarRating;
            // Places and Meters keep the list instances passed in, with no copying. Later changes
            // the caller makes to those lists show through this object and into serialization.
            Places = places;
            Meters = meters;
            Contact = contact;
            PlaceDescription = placeDescription;
        }

        /// <summary>
        /// Gets or sets primary Key
        /// </summary>
        [JsonProperty(PropertyName = "placeId")]
        public int? PlaceId { get; set; }

        /// <summary>
        /// Gets or sets place Code
        /// </summary>
        [JsonProperty(PropertyName = "placeCode")]
        public string PlaceCode { get; set; }

        /// <summary>
        /// Gets or sets place Name or Label
        /// </summary>
        [JsonProperty(PropertyName = "placeInfo")]
        public string PlaceInfo { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "parent")]
        public PlaceChild Parent { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "placeType")]
        public PlaceTypeResponse PlaceType { get; set; }

        /// <summary>
        /// Gets or sets create DateTime UTC
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets last Modified DateTime UTC
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public System.DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        /// <summary>
        /// Gets or sets building Date
        /// </summary>
        [JsonProperty(PropertyName = "buildDate")]
        public System.DateTime? BuildDate { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "primaryUse")]
        public PrimaryUseChild PrimaryUse { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "weatherStation")]
        public WeatherStationChild WeatherStation { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "size")]
        public PlaceSizeChild Size { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "benchmark1")]
        public LatestBenchmarkValue Benchmark1 { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "benchmark2")]
        public LatestBenchmarkValue Benchmark2 { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "benchmark3")]
        public LatestBenchmarkValue Benchmark3 { get; set; }

        /// <summary>
        /// Gets or sets enable/Disable Energy Star Integration
        /// </summary>
        [JsonProperty(PropertyName = "energyStarEnabled")]
        public bool? EnergyStarEnabled { get; set; }

        /// <summary>
        /// Gets or sets most recent place energy star rating
        /// </summary>
        [JsonProperty(PropertyName = "energyStarRating")]
        public EnergyStarRatingChild EnergyStarRating { get; set; }

        /// <summary>
        /// Gets or sets child places
        /// </summary>
        [JsonProperty(PropertyName = "places")]
        public System.Collections.Generic.IList<PlaceChild> Places { get; set; }

        /// <summary>
        /// Gets or sets child meters
        /// </summary>
        [JsonProperty(PropertyName = "meters")]
        public System.Collections.Generic.IList<MeterChild> Meters { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        [JsonProperty(PropertyName = "contact")]
        public ContactChild Contact { get; set; }

        /// <summary>
        /// Gets or sets place Description
        /// </summary>
        [JsonProperty(PropertyName = "placeDescription")]
        public string PlaceDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Address and Size are checked here. The other children have no Validate call in
            // this method, so their own limits are not applied when a place is validated.
            if (Address != null)
            {
                // A null child is skipped, so a place with no address passes this step. A present
                // address runs its own checks, which may throw ValidationException.
                Address.Validate();
            }
            // Size.Validate rejects a UnitCode over 16 characters or a UnitInfo over 32. One
            // over-long unit name therefore fails the whole place check, even though the rest of
            // the place is fine.
            if (Size != null)
            {
                Size.Validate();
            }
        }
    }
}
