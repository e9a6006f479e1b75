/*
 * Carries a template as returned in JSON: its id, code, info text and note, the commodity, a
 * demand unit and a use unit, and a list of version summaries. Properties map to JSON keys through
 * JsonProperty, and both constructors finish with CustomInit. Nothing in this file checks the
 * values.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class TemplateResponse
    {
        /// <summary>
        /// Initializes a new instance of the TemplateResponse class.
        /// </summary>
        public TemplateResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the TemplateResponse class.
        /// </summary>
        public TemplateResponse(int? templateId = default(int?), string templateCode = default(string), string templateInfo = default(string), string note = default(string), CommodityChild commodity = default(CommodityChild), UnitChild demandUnit = default(UnitChild), UnitChild useUnit = default(UnitChild), IList<VersionChild> versions = default(IList<VersionChild>))
        {
            // Each argument is assigned as given, so omitted ones stay null.
            TemplateId = templateId;
            TemplateCode = templateCode;
            TemplateInfo = templateInfo;
            Note = note;
            Commodity = commodity;
            DemandUnit = demandUnit;
            UseUnit = useUnit;
            // The list is kept as passed, so a null list stays null rather than becoming empty.
            Versions = versions;
            // CustomInit runs last so it sees the assigned values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "templateId")]
        public int? TemplateId { get; set; }

        [JsonProperty(PropertyName = "templateCode")]
        public string TemplateCode { get; set; }

        [JsonProperty(PropertyName = "templateInfo")]
        public string TemplateInfo { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "commodity")]
        public CommodityChild Commodity { get; set; }

        /// <summary>
        /// DemandUnit and UseUnit share the UnitChild type and are set independently of each other.
        /// </summary>
        [JsonProperty(PropertyName = "demandUnit")]
        public UnitChild DemandUnit { get; set; }

        [JsonProperty(PropertyName = "useUnit")]
        public UnitChild UseUnit { get; set; }

        [JsonProperty(PropertyName = "versions")]
        public IList<VersionChild> Versions { get; set; }
    }
}
