namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The meter object contains information about your meters that can be
    /// accessed with a GET request or changed with either a PUT or POST
    /// request.  The request and response document for the GET method
    /// returns a listing of the metered objects in your database, including
    /// the meter's ID and the name of the meter.  Use this method when you
    /// need to obtain information about the PriveLix meters in your
    /// database.
    /// </summary>
    public partial class MeterResponse
    {
        /// <summary>
        /// Initializes a new instance of the MeterResponse class.
        /// </summary>
        public MeterResponse()
        {
            // CustomInit is a partial method with no body shown, so the C# compiler drops this
            // call unless another part of the partial class implements it. It still runs last,
            // after every property has its value, in both constructors.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MeterResponse class.
        /// </summary>
        /// <param name="meterId">Meter's ID</param>
        /// <param name="meterCode">Meter Code</param>
        /// <param name="meterInfo">Meter Information</param>
        /// <param name="meterType">meterType</param>
        /// <param name="channels">The API allows for the addition of channels
        /// for existing meters. Although the channels are optional on the POST
        /// method, you can only add new channels. This means if you wish to
        /// change existing channel data, you must use the channels POST method
        /// to make those changes. Refer to the channel section for more
        /// information.</param>
        /// <param name="accounts">Listing of accounts associated with a
        /// meter</param>
        /// <param name="commodity">Type of energy, such as electric or
        /// natural gas</param>
        /// <param name="place">Name and ID of place</param>
        /// <param name="address">Meter address with City, Street, State, Zip,
        /// Country</param>
        /// <param name="billEntryNote">Any notes you may have entered for the
        /// bill</param>
        /// <param name="includeInEnergyStar">This setting determines if the
        /// Meter is included in ENERGY STAR® portfolio transfers. An example of when to not include a meter is for
        /// indoor parking meters on a campus that consists of entire
        /// buildings.</param>
        /// <param name="primaryUse">A user defined descriptor that best
        /// defines the function of the place or premise ( e.g.; Office,
        /// Warehouse, Retail, Etc.)</param>
        /// <param name="createdBy">The name of the user who originally
        /// created the bill.</param>
        /// <param name="createdDate">The time and date when the bill was
        /// originally created.</param>
        /// <param name="modifiedBy">The user name of the person who last
        /// changed the bill. If the bill has not been changed, this will
        /// contain the same info as the createby field.</param>
        /// <param name="modifiedDate">The time and date when the meter was set
        /// up or was last modified.</param>
        /// <param name="properties">The properties collection contains all
        /// data entered through user-defined optional columns and are fully
        /// customizable.</param>
        /// <param name="includeInCostAvoidance">If no is selected, the meter
        /// and its charges will be removed from all cost avoidance
        /// calculations. This information is stored with the current billing
        /// period. All previous periods (if there are any) will be stored as they
        /// were prior to the change selection. BENCHMARK: To remove this cost avoidance is to
        /// continue the calculation, the customer then needs to Edit the Place
        /// and Clear Baseline Data (two places) on the ‘Cost Avoidance’ tab.
        /// These two steps will stop cost avoidance calculations from that
        /// point forward without deleting any of the meter's prior cost
        /// avoidance history.
        /// PLACE OR METER?: Clearing the baseline data on the Place does NOT clear the baseline data
        /// on the meters within that place. This means that cost avoidance
        /// will still be calculated for the meters that were already set up
        /// for cost avoidance. The purpose is so that you can stop cost
        /// avoidance calculations at the meter level (keeping the cost
        /// avoidance calculations at the place level).</param>
        /// <param name="route">The route information organizes the reading
        /// schedule by one or more routes.</param>
        /// <param name="meterTimeZone">Normally this time zone selection is
        /// the same as the associated place's time zone.</param>
        /// <param name="active">To make an meter active or inactive you can
        /// use a PUT method and update the element. If yes is selected, the
        /// meter is active in PriveLix. If no is selected, the meter is
        /// inactive in PriveLix.</param>
        /// <param name="isCalculatedMeter">This is used for certain types of
        /// meters that are calculated by remaining over the leftover amount
        /// after usage of all other meters on an account were taken out.
        /// Historically, typical examples of calculated meters are electric
        /// meters where the gas meter goes through part of the total electric
        /// meter (like a water heater meter).</param>
        /// <param name="isSplitParentMeter">This identifies if this meter is
        /// being used as a split meter parent.</param>
        /// <param name="isSplitChildMeter">This identifies if this meter is is
        /// being used as a split meter child.</param>
        /// <param name="useUnit">unit: This is the unit used to measure
        /// energy use. In PriveLix, energy use is different than energy
        /// demand and PriveLix actually has two units for each meter. The Use
        /// Unit is the unit used for energy usage, such as kWh for
        /// electricity or therms for natural gas.</param>
        /// <param name="demandUnit">The Unit is the unit used for energy
        /// demand, such as the number of kW used for electricity or cf used
        /// for natural gas</param>
        /// <param name="serialNumber">The new meter serial number</param>
        /// <param name="serialNumberHistory">Previous meter serial number and
        /// the date the meter serial number change occurred</param>
        /// <param name="meterDescription">Description of the meter</param>
        public MeterResponse(int? meterId = default(int?), string meterCode = default(string), string meterInfo = default(string), MeterTypeChild meterType = default(MeterTypeChild), IList<ChannelChild> channels = default(IList<ChannelChild>), IList<MeterAccountChild> accounts = default(IList<MeterAccountChild>), CommodityChild commodity = default(CommodityChild), PlaceChild place = default(PlaceChild), AddressChild address = default(AddressChild), string billEntryNote = default(string), bool? includeInEnergyStar = default(bool?), PrimaryUseChild primaryUse = default(PrimaryUseChild), UserChild createdBy = default(UserChild), System.DateTime? createdDate = default(System.DateTime?), UserChild modifiedBy = default(UserChild), System.DateTime? modifiedDate = default(System.DateTime?), IDictionary<string, string> properties = default(IDictionary<string, string>), bool? includeInCostAvoidance = default(bool?), RouteChild route = default(RouteChild), TimeZoneChild meterTimeZone = default(TimeZoneChild), bool? active = default(bool?), bool? isCalculatedMeter = default(bool?), bool? isSplitParentMeter = default(bool?), bool? isSplitChildMeter = default(bool?), UnitChild useUnit = default(UnitChild), UnitChild demandUnit = default(UnitChild), string serialNumber = default(string), MeterSerialNumberHistoryChild serialNumberHistory = default(MeterSerialNumberHistoryChild), string meterDescription = default(string))
        {
            // Each parameter is stored as given, with no copy and no null check. The lists and
            // dictionary passed in are shared with the caller, so a later change to them shows up
            // in this object.
            MeterId = meterId;
            MeterCode = meterCode;
            MeterInfo = meterInfo;
            MeterType = meterType;
            // Null and empty mean different things here. Null leaves "channels" as null or absent
            // in the JSON, depending on the serializer's null handling. An empty list is sent as
            // [].
            Channels = channels;
            Accounts = accounts;
            Commodity = commodity;
            Place = place;
            Address = address;
            BillEntryNote = billEntryNote;
            IncludeInEnergyStar = includeInEnergyStar;
            PrimaryUse = primaryUse;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            ModifiedBy = modifiedBy;
            ModifiedDate = modifiedDate;
            // Properties maps custom column names to string values. Newtonsoft.Json writes it as a
            // JSON object, so each key appears only once; two entries that differ only in letter
            // case remain separate keys.
            Properties = properties;
            IncludeInCostAvoidance = includeInCostAvoidance;
            Route = route;
            MeterTimeZone = meterTimeZone;
            // Active and the other bool? flags have three states. Null is distinct from false, so
            // code reading them must decide what a missing value means rather than treat it as
            // false.
            Active = active;
            IsCalculatedMeter = isCalculatedMeter;
            IsSplitParentMeter = isSplitParentMeter;
            IsSplitChildMeter = isSplitChildMeter;
            UseUnit = useUnit;
            DemandUnit = demandUnit;
            SerialNumber = serialNumber;
            // SerialNumberHistory is one object, not a list, so only a single previous serial
            // number and change date can be carried here.
            SerialNumberHistory = serialNumberHistory;
            MeterDescription = meterDescription;
            // CustomInit runs after all assignments, so any defaults it sets overwrite the values
            // passed to this constructor.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterId")]
        public int? MeterId { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterCode")]
        public string MeterCode { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterInfo")]
        public string MeterInfo { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterType")]
        public MeterTypeChild MeterType { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "channels")]
        public IList<ChannelChild> Channels { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "accounts")]
        public IList<MeterAccountChild> Accounts { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "place")]
        public PlaceChild Place { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public AddressChild Address { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "billEntryNote")]
        public string BillEntryNote { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "includeInEnergyStar")]
        public bool? IncludeInEnergyStar { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "primaryUse")]
        public PrimaryUseChild PrimaryUse { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "createdBy")]
        public UserChild CreatedBy { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "createdDate")]
        public System.DateTime? CreatedDate { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "modifiedBy")]
        public UserChild ModifiedBy { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "modifiedDate")]
        public System.DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "properties")]
        public IDictionary<string, string> Properties { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "includeInCostAvoidance")]
        public bool? IncludeInCostAvoidance { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "route")]
        public RouteChild Route { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterTimeZone")]
        public TimeZoneChild MeterTimeZone { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool? Active { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "isCalculatedMeter")]
        public bool? IsCalculatedMeter { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "isSplitParentMeter")]
        public bool? IsSplitParentMeter { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "isSplitChildMeter")]
        public bool? IsSplitChildMeter { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "useUnit")]
        public UnitChild UseUnit { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "demandUnit")]
        public UnitChild DemandUnit { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "serialNumberHistory")]
        public MeterSerialNumberHistoryChild SerialNumberHistory { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "meterDescription")]
        public string MeterDescription { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="Microsoft.Rest.ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Address is optional. Only a non-null Address is checked, and any ValidationException
            // it throws passes out of this method unchanged.
            if (Address != null)
            {
                // This is the only nested check. Channels, Accounts and the other child objects
                // are not validated here.
                Address.Validate();
            }
        }
    }
}
