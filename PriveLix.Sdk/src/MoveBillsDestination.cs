namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// </summary>
    public partial class MoveBillsDestination
    {
        /// <summary>
        /// Initializes a new instance of the MoveBillsDestination class.
        /// </summary>
        public MoveBillsDestination()
        {
            // Both lists start null unless they are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the MoveBillsDestination class.
        /// </summary>
        /// <param name="commodities">Select the name and ID of the energy type
        /// you need to move the bills to.  This is a separate call.</param>
        /// <param name="accounts">Select the name and ID for the account for
        /// which the bills are to be moved.  This is a separate call.</param>
        public MoveBillsDestination(IList<CommodityChild> commodities = default(IList<CommodityChild>), IList<DestinationAccountResponse> accounts = default(IList<DestinationAccountResponse>))
        {
            // Commodities and Accounts are independent lists, and nothing here ties an account to
            // a commodity.
            Commodities = commodities;
            // The lists are stored by reference, so later changes the caller makes to them are
            // visible through this object.
            Accounts = accounts;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Select the name and ID of the energy type you need to move the
        /// bills to.  This is a separate call.
        /// </summary>
        [JsonProperty(PropertyName = "commodities")]
        public IList<CommodityChild> Commodities { get; set; }

        /// <summary>
        /// Select the name and ID for the account for which the bills are to
        /// be moved.  This is a separate call.
        /// </summary>
        [JsonProperty(PropertyName = "accounts")]
        public IList<DestinationAccountResponse> Accounts { get; set; }
    }
}
