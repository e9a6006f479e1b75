namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The data needed to enter bills for an account: the last and year-ago bill headers, line items and preferences.
    /// </summary>
    public partial class BillEntryResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillEntryResponse class.
        /// </summary>
        public BillEntryResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillEntryResponse class.
        /// </summary>
        public BillEntryResponse(AccountChild account = default(AccountChild), IList<MeterChild> meters = default(IList<MeterChild>), BillResponse lastBillHeader = default(BillResponse), BillResponse yearAgoBillHeader = default(BillResponse), IList<BodylineChild> bodyLines = default(IList<BodylineChild>), IDictionary<string, string> otherUserPreferences = default(IDictionary<string, string>))
        {
            Account = account;
            Meters = meters;
            LastBillHeader = lastBillHeader;
            YearAgoBillHeader = yearAgoBillHeader;
            BodyLines = bodyLines;
            OtherUserPreferences = otherUserPreferences;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "meters")]
        public IList<MeterChild> Meters { get; set; }

        [JsonProperty(PropertyName = "lastBillHeader")]
        public BillResponse LastBillHeader { get; set; }

        [JsonProperty(PropertyName = "yearAgoBillHeader")]
        public BillResponse YearAgoBillHeader { get; set; }

        [JsonProperty(PropertyName = "bodyLines")]
        public IList<BodylineChild> BodyLines { get; set; }

        [JsonProperty(PropertyName = "otherUserPreferences")]
        public IDictionary<string, string> OtherUserPreferences { get; set; }
    }
}
