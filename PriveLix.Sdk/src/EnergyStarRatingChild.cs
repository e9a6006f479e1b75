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
    /// EnergyStarRatingChild
    /// </summary>
    public partial class EnergyStarRatingChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarRatingChild class.
        /// </summary>
        public EnergyStarRatingChild() { }

        /// <summary>
        /// Initializes a new instance of the EnergyStarRatingChild class.
        /// </summary>
        public EnergyStarRatingChild(System.DateTime? ratingDate = default(System.DateTime?), int? calendarPeriod = default(int?), int? rating = default(int?), double? siteEnergyUseIntensity = default(double?))
        {
            // All values are nullable. Rating is a whole number, while site energy use intensity
            // is a double.
            RatingDate = ratingDate;
            CalendarPeriod = calendarPeriod;
            Rating = rating;
            SiteEnergyUseIntensity = siteEnergyUseIntensity;
        }

        /// <summary>
        /// Date EnergyStar rating was calculated
        /// </summary>
        [JsonProperty(PropertyName = "ratingDate")]
        public System.DateTime? RatingDate { get; set; }

        /// <summary>
        /// Calendar Year (yyyy) for Report
        /// </summary>
        [JsonProperty(PropertyName = "calendarPeriod")]
        public int? CalendarPeriod { get; set; }

        /// <summary>
        /// Energy Star Rating
        /// </summary>
        [JsonProperty(PropertyName = "rating")]
        public int? Rating { get; set; }

        /// <summary>
        /// Energy Star Site Energy Use Intensity
        /// </summary>
        [JsonProperty(PropertyName = "siteEnergyUseIntensity")]
        public double? SiteEnergyUseIntensity { get; set; }

    }
}
