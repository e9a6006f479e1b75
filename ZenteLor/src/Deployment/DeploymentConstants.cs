/*
 * Folder names and executable file names, kept as public string consts. Because they are consts,
 * their values are copied into every compiled caller, so a changed value reaches a caller only
 * after that caller is rebuilt.
 */
using System;

namespace ZenteLor.Deployment;
public static class DeploymentConstants
{
	public const String ManualFolder = "Manuals";

	public const String PortfolioSampleFolder = "Portfolio Sample";

	public const String PortfolioSampleDataFolder = "Portfolio Sample Actual Data";

	public const String ArchetypeSampleFolder = "Archetype Sample";

	public const String SustainabilityPortfolioFolder = "Sustainability Portfolio";

	public const String NetZeroPlanPortfolio = "Net Zero Plan Example";

	public const String DataFolder = "Data";

	public const String ExtensionsFolder = "Extensions";

	/// <summary>
	/// Unlike the folder names above, this includes the .exe extension.
	/// </summary>
	public const String ZenteLorAssemblyName = "ZenteLor.exe";

	public const String ZenteLorExpertAssemblyName = "ZenteLorExpert.exe";
}
