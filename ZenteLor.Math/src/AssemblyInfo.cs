using System;
using System.Runtime.CompilerServices;

internal static class AppVersion
{
    public const string Major = "1";
    public const string Minor = "1";
    public const string Build = "103";
}

internal static class DeploymentVariables
{
    public const string ProductCopyright = "Copyright © 1997-2022 Example Publisher";
    public const string ProductTrademark = "$(product_trademark)";
    public const string ProductName = "ZenteLor.Math";
    public const string ManufacturerName = "Example Publisher";
}
