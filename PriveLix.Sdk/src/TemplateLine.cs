/*
 * Holds one template line as exchanged in JSON: a day range, display order, caption, help tag,
 * required flag, the id of a previous template line, and nested unit, cost unit, commodity and
 * observation type objects. Newtonsoft.Json matches each property to the key named in its
 * JsonProperty attribute. Both constructors end by calling CustomInit, and Validate checks nothing
 * but the nested ObservationType.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class TemplateLine
    {
        /// <summary>
        /// Initializes a new instance of the TemplateLine class.
        /// </summary>
        public TemplateLine()
        {
            // Every property stays null here; Newtonsoft.Json can build the object this way and
            // then fill the properties through their setters.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TemplateLine class.
        /// </summary>
        public TemplateLine(int? templateLineId = default(int?), int? beginDay = default(int?), int? endDay = default(int?), int? displayOrder = default(int?), string caption = default(string), string helpTag = default(string), bool? isRequired = default(bool?), int? fromPrevTemplateLineId = default(int?), UnitResponse unit = default(UnitResponse), UnitResponse costUnit = default(UnitResponse), CommodityChild commodity = default(CommodityChild), ObservationType observationType = default(ObservationType))
        {
            // Arguments are stored as given, with no range or null checks, so any omitted argument
            // leaves its property null.
            TemplateLineId = templateLineId;
            BeginDay = beginDay;
            EndDay = endDay;
            DisplayOrder = displayOrder;
            Caption = caption;
            HelpTag = helpTag;
            IsRequired = isRequired;
            FromPrevTemplateLineId = fromPrevTemplateLineId;
            Unit = unit;
            CostUnit = costUnit;
            Commodity = commodity;
            ObservationType = observationType;
            // CustomInit runs after all assignments so that a partial implementation sees the
            // final values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// The JSON key comes from PropertyName, not the C# name, so renaming a property keeps the
        /// wire format as long as this string stays the same.
        /// </summary>
        [JsonProperty(PropertyName = "templateLineId")]
        public int? TemplateLineId { get; set; }

        [JsonProperty(PropertyName = "beginDay")]
        public int? BeginDay { get; set; }

        /// <summary>
        /// Nothing here ties EndDay to BeginDay; either may be null, and either may be smaller than
        /// the other.
        /// </summary>
        [JsonProperty(PropertyName = "endDay")]
        public int? EndDay { get; set; }

        [JsonProperty(PropertyName = "displayOrder")]
        public int? DisplayOrder { get; set; }

        [JsonProperty(PropertyName = "caption")]
        public string Caption { get; set; }

        [JsonProperty(PropertyName = "helpTag")]
        public string HelpTag { get; set; }

        [JsonProperty(PropertyName = "isRequired")]
        public bool? IsRequired { get; set; }

        [JsonProperty(PropertyName = "fromPrevTemplateLineId")]
        public int? FromPrevTemplateLineId { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public UnitResponse Unit { get; set; }

        [JsonProperty(PropertyName = "costUnit")]
        public UnitResponse CostUnit { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        [JsonProperty(PropertyName = "observationType")]
        public ObservationType ObservationType { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null ObservationType passes; otherwise its own Validate runs, and any
            // ValidationException it throws reaches the caller.
            if (ObservationType != null)
            {
                ObservationType.Validate();
            }
        }
    }
}
