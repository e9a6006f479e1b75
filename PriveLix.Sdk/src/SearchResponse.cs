/*
 * Carries a search result as five independent lists, one per kind of match, each read from and
 * written to its camelCase JSON key by Newtonsoft.Json. No list is defaulted or validated here, so
 * any of them is null when its key is absent. Callers must null-check each list before iterating.
 */
namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    public partial class SearchResponse
    {
        /// <summary>
        /// Initializes a new instance of the SearchResponse class.
        /// </summary>
        public SearchResponse()
        {
          // With no CustomInit implementation, all five lists stay null after this constructor.
          CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SearchResponse class.
        /// </summary>
        public SearchResponse(IList<SearchCostCenterChild> costCenters = default(IList<SearchCostCenterChild>), IList<SearchAccountChild> accounts = default(IList<SearchAccountChild>), IList<SearchPlaceChild> places = default(IList<SearchPlaceChild>), IList<SearchMeterChild> meters = default(IList<SearchMeterChild>), IList<SearchPlaceGroup> placeGroups = default(IList<SearchPlaceGroup>))
        {
            // The lists are reference types assigned directly, so later changes to the caller's
            // list show through this object.
            CostCenters = costCenters;
            Accounts = accounts;
            Places = places;
            Meters = meters;
            PlaceGroups = placeGroups;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "costCenters")]
        public IList<SearchCostCenterChild> CostCenters { get; set; }

        [JsonProperty(PropertyName = "accounts")]
        public IList<SearchAccountChild> Accounts { get; set; }

        /// <summary>
        /// Places holds SearchPlaceChild items, and this class does not call their Validate
        /// methods.
        /// </summary>
        [JsonProperty(PropertyName = "places")]
        public IList<SearchPlaceChild> Places { get; set; }

        [JsonProperty(PropertyName = "meters")]
        public IList<SearchMeterChild> Meters { get; set; }

        [JsonProperty(PropertyName = "placeGroups")]
        public IList<SearchPlaceGroup> PlaceGroups { get; set; }
    }
}
