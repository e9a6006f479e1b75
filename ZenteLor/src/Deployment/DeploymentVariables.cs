/*
 * Product identity strings, version parts, a registry path and contact details, all held as public
 * compile-time consts that are copied into callers when those callers are compiled.
 */
using System;

namespace ZenteLor.Deployment;
public static class DeploymentVariables
{
	public const String ProductVersionMajor = "9";

	public const String ProductVersionMinor = "1";

	public const String ProductVersionBuild = "0";

	public const String ProductVersionRevision = "98";

	public const String BuildHash = @"471ecf46d8c1db5d70a6b0860607509cc135dfdd";

	/// <summary>
	/// This is written out in full rather than built from the four parts above. It matches them,
	/// "9", "1", "0" and "98" joined with dots, only while both are edited together.
	/// </summary>
	public const String ProductVersion = "9.1.0.98";

	public const String ManualRemoteLocation = "https://manuals.example/publish/9.1.0/chm/";

	public const String ProductName = "ZenteLor Expert";

	public const String ManufacturerDefaultProgramFileFolder = "ZenteLor";

	public const String ProductDefaultProgramFileFolder = "ZenteLor Expert";

	public const String ManufacturerName = "Example Manufacturer";

	/// <summary>
	/// Verbatim string, so each backslash is taken literally and needs no escaping.
	/// </summary>
	public const String ProductRegistryRoot = @"SOFTWARE\ZenteLor\ZenteLorExpert";

	public const String ProductSupportEmail = "support@manufacturer.example";

	public const String ProductBuildYear = "2024";

	public const String ProductCopyright = "Copyright © 1997-2024 Example Manufacturer";
}
