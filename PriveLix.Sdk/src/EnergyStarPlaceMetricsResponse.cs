using System;
using PriveLix;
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
    /// EnergyStarPlaceMetricsResponse
    /// </summary>
    public partial class EnergyStarPlaceMetricsResponse
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceMetricsResponse
        /// class.
        /// </summary>
        public EnergyStarPlaceMetricsResponse() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarPlaceMetricsResponse
        /// class.
        /// </summary>
        public EnergyStarPlaceMetricsResponse(int? calendarPeriod = default(int?), int? score = default(int?), System.DateTime? dateReceived = default(System.DateTime?), double? siteEnergyUse = default(double?), double? siteEnergyUseIntensity = default(double?), int? nationalMedianScore = default(int?), double? nationalMedianSiteEnergyUseIntensity = default(double?), double? pctDiffNationalMedianSiteEnergyUseIntensity = default(double?))
        {
            // Every value is nullable, so a period with no retrieved score keeps Score null rather
            // than 0. Scores are whole numbers, while energy use and intensity figures are
            // doubles.
            CalendarPeriod = calendarPeriod;
            Score = score;
            DateReceived = dateReceived;
            SiteEnergyUse = siteEnergyUse;
            SiteEnergyUseIntensity = siteEnergyUseIntensity;
            NationalMedianScore = nationalMedianScore;
            NationalMedianSiteEnergyUseIntensity = nationalMedianSiteEnergyUseIntensity;
            PctDiffNationalMedianSiteEnergyUseIntensity = pctDiffNationalMedianSiteEnergyUseIntensity;
        }

        /// <summary>
        /// Energy Star Calendar Period
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Energy Star Score
        /// </summary>
        [JsonProperty(PropertyName = "score")]
        public int? Score { get; set; }

        /// <summary>
        /// Energy Star Date Received
        /// </summary>
        [JsonProperty(PropertyName = "dateReceived")]
        public System.DateTime? DateReceived { get; set; }

        /// <summary>
        /// Energy Star Site Energy Use
        /// </summary>
        [JsonProperty(PropertyName = "siteEnergyUse")]
        public double? SiteEnergyUse { get; set; }

        /// <summary>
        /// Energy Star Site Energy Use Intensity
        /// </summary>
        [JsonProperty(PropertyName = "siteEnergyUseIntensity")]
        public double? SiteEnergyUseIntensity { get; set; }

        /// <summary>
        /// Energy Star National Median Score
        /// </summary>
        [JsonProperty(PropertyName = "nationalMedianScore")]
        public int? NationalMedianScore { get; set; }

        /// <summary>
        /// Energy Star National Median Site Energy Use Intensity
        /// </summary>
        [JsonProperty(PropertyName = "nationalMedianSiteEnergyUseIntensity")]
        public double? NationalMedianSiteEnergyUseIntensity { get; set; }

        /// <summary>
        /// Energy Star Percent Difference National Median Site Energy Use
        /// Intensity
        /// </summary>
        [JsonProperty(PropertyName = "pctDiffNationalMedianSiteEnergyUseIntensity")]
        public double? PctDiffNationalMedianSiteEnergyUseIntensity { get; set; }

    }
}
