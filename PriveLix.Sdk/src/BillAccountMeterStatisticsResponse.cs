namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Outlier statistics of a bill's use, demand and cost for one account meter.
    /// </summary>
    public partial class BillAccountMeterStatisticsResponse
    {
        /// <summary>
        /// Initializes a new instance of the BillAccountMeterStatisticsResponse class.
        /// </summary>
        public BillAccountMeterStatisticsResponse()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillAccountMeterStatisticsResponse class.
        /// </summary>
        public BillAccountMeterStatisticsResponse(int? billId = default(int?), AccountChild account = default(AccountChild), MeterChild meter = default(MeterChild), StatisticsResponse use = default(StatisticsResponse), StatisticsResponse demand = default(StatisticsResponse), StatisticsResponse cost = default(StatisticsResponse))
        {
            BillId = billId;
            Account = account;
            Meter = meter;
            Use = use;
            Demand = demand;
            Cost = cost;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "billId")]
        public int? BillId { get; set; }

        [JsonProperty(PropertyName = "account")]
        public AccountChild Account { get; set; }

        [JsonProperty(PropertyName = "meter")]
        public MeterChild Meter { get; set; }

        [JsonProperty(PropertyName = "use")]
        public StatisticsResponse Use { get; set; }

        [JsonProperty(PropertyName = "demand")]
        public StatisticsResponse Demand { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public StatisticsResponse Cost { get; set; }
    }
}
