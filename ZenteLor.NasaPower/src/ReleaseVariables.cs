/// <summary>
/// Major, Minor and Build form the cache folder name, for example "2.1.9096".
/// </summary>
internal static class ReleaseVariables
{
    public const string CopyrightEndYear = "2026";
    public const string Major = "2";
    public const string Minor = "1";
    public const string Build = "9096";
}
