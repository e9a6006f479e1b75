/*
 * Yearly target figures for one GHG type: the target's year and label and two amounts,
 * EquivalentCO2Emissions and EquivalentCO2EmissionsYtd, stored as single values rather than as a
 * list of rows.
 */
namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class PlaceDigestGHGYearlyResponseTargetComparison
    {
        public PlaceDigestGHGYearlyResponseTargetComparison()
        {
            CustomInit();
        }

        /// <summary>
        /// Both amounts are taken as given. Nothing here derives the Ytd value from the full amount
        /// or checks how the two values relate.
        /// </summary>
        public PlaceDigestGHGYearlyResponseTargetComparison(int? targetYear = default(int?), string targetLabel = default(string), double? equivalentCO2Emissions = default(double?), double? equivalentCO2EmissionsYtd = default(double?))
        {
            TargetYear = targetYear;
            TargetLabel = targetLabel;
            EquivalentCO2Emissions = equivalentCO2Emissions;
            EquivalentCO2EmissionsYtd = equivalentCO2EmissionsYtd;
            CustomInit();
        }

        partial void CustomInit();

        [JsonProperty(PropertyName = "targetYear")]
        public int? TargetYear { get; set; }
        [JsonProperty(PropertyName = "targetLabel")]
        public string TargetLabel { get; set; }
        [JsonProperty(PropertyName = "equivalentCO2Emissions")]
        public double? EquivalentCO2Emissions { get; set; }
        [JsonProperty(PropertyName = "equivalentCO2EmissionsYtd")]
        public double? EquivalentCO2EmissionsYtd { get; set; }
    }
}
