namespace PriveLix.Sdk.Extensions
{
    /// <summary>
    /// Properties holding PriveLix's servers URLs.
    /// </summary>
    public static class PriveLixEnvironments
    {
        /// <summary>
        /// Production server URL.
        /// </summary>
        public const string Production = "https://app.service.example";

        /// <summary>
        /// Implementation server URL.
        /// </summary>
        public const string Implementation = "https://implement.service.example";
    }
}
