namespace PriveLix.Sdk.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// An object containing a boolean, run set to true if the current user
    /// has permissions to run the savings engine and false if the current user
    /// does not.
    /// </summary>
    public partial class SavingsEngineClassPermission
    {
        /// <summary>
        /// Initializes a new instance of the SavingsEngineClassPermission
        /// class.
        /// </summary>
        public SavingsEngineClassPermission()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the SavingsEngineClassPermission
        /// class.
        /// </summary>
        public SavingsEngineClassPermission(bool? run = default(bool?))
        {
            // A null Run means the flag was absent, not that running is denied.
            Run = run;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the value is true if the current user has permissions
        /// to run the savings engine.  The value is false if the user does not.
        /// </summary>
        [JsonProperty(PropertyName = "run")]
        public bool? Run { get; set; }
    }
}
