namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// Represents the bill usage count objects.
    /// </summary>
    public partial class BillUsage
    {
        /// <summary>
        /// Initializes a new instance of the BillUsage class.
        /// </summary>
        public BillUsage()
        {
            // With no CustomInit part every count stays null, which is distinct from zero.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BillUsage class.
        /// </summary>
        /// <param name="manuallyEntered">Count of manually entered
        /// bills.</param>
        /// <param name="imported">Count of imported bills.</param>
        /// <param name="chargeback">Count of chargeback bills.</param>
        /// <param name="accrual">Count of accrual bills.</param>
        public BillUsage(int? manuallyEntered = default(int?), int? imported = default(int?), int? chargeback = default(int?), int? accrual = default(int?))
        {
            // The four counts are separate nullable ints; this class keeps no total of them.
            ManuallyEntered = manuallyEntered;
            Imported = imported;
            Chargeback = chargeback;
            // Accrual here is a count of bills, unlike the bool Accrual flag on BillResponse.
            Accrual = accrual;
            // CustomInit runs last, after the counts are assigned.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets count of manually entered bills.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "manuallyEntered")]
        public int? ManuallyEntered { get; set; }

        /// <summary>
        /// Gets or sets count of imported bills.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "imported")]
        public int? Imported { get; set; }

        /// <summary>
        /// Gets or sets count of chargeback bills.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "chargeback")]
        public int? Chargeback { get; set; }

        /// <summary>
        /// Gets or sets count of accrual bills.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "accrual")]
        public int? Accrual { get; set; }

    }
}
