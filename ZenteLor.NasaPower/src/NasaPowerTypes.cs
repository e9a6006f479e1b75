namespace ZenteLor.NasaPower
{
    /// <summary>
    /// Monthly has no branch of its own: it takes the hourly URL and key format but the daily
    /// parameters.
    /// </summary>
    public enum NasaPowerTemporalType
    {
        Daily,
        Hourly,
        Monthly
    }

    /// <summary>
    /// Requests always send RenewableEnergy as the community.
    /// </summary>
    public enum UserCommunity
    {
        /// <summary>
        /// Surface Meteorology and Solar Energy
        /// </summary>
        SurfaceMeteorologyAndSolarEnergy,

        /// <summary>
        /// Sustainable Buildings
        /// </summary>
        SustainableBuildings,

        /// <summary>
        /// Agroclimatology
        /// </summary>
        Agroclimatology,

        /// <summary>
        /// Renewable Energy
        /// </summary>
        RenewableEnergy
    }
}
