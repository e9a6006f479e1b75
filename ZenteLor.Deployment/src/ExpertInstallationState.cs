namespace ZenteLor.Deployment
{
    /// <summary>
    /// What detection found of ZenteLor Expert on the machine, compared with this bundle.
    /// </summary>
    public enum ExpertInstallationState
    {
        NotInstalled,
        SameVersionInstalled,
        OlderVersionInstalled,
        NewerVersionInstalled
    }
}
