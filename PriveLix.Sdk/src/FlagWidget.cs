namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Flagged items and their actions for a flag widget page.
    /// </summary>
    public partial class FlagWidget
    {
        /// <summary>
        /// Initializes a new instance of the FlagWidget class.
        /// </summary>
        public FlagWidget()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the FlagWidget class.
        /// </summary>
        public FlagWidget(int? totalCount = default(int?), IList<FlagActionChild> flagActions = default(IList<FlagActionChild>), IList<AccountChild> accounts = default(IList<AccountChild>), IList<MeterChild> meters = default(IList<MeterChild>))
        {
            TotalCount = totalCount;
            FlagActions = flagActions;
            Accounts = accounts;
            Meters = meters;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "totalCount")]
        public int? TotalCount { get; set; }

        [JsonProperty(PropertyName = "flagActions")]
        public IList<FlagActionChild> FlagActions { get; set; }

        [JsonProperty(PropertyName = "accounts")]
        public IList<AccountChild> Accounts { get; set; }

        [JsonProperty(PropertyName = "meters")]
        public IList<MeterChild> Meters { get; set; }
    }
}
