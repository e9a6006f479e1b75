using System;
using ZenteLor.Deployment;

namespace ZenteLor;

/// <summary>
/// The desktop user: settings in an XML file under the user's local application data folder
/// (ZenteLor/ZenteLor Expert, the folder the installer cleans up), default file folders under
/// the user's documents.
/// </summary>
public class ApplicationUser : XmlConfigFile, IUser
{
	public const String SettingsFileName = "UserSettings.xml";

	public ApplicationUser() : this(GetDefaultDataDirectory())
	{
	}

	public ApplicationUser(String dataDirectory) : base(System.IO.Path.Combine(dataDirectory, SettingsFileName))
	{
		DataDirectory = dataDirectory;
	}

	public static String GetDefaultDataDirectory()
	{
		return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
			DeploymentVariables.ManufacturerDefaultProgramFileFolder, DeploymentVariables.ProductDefaultProgramFileFolder);
	}

	private static String Documents => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DeploymentVariables.ProductDefaultProgramFileFolder);

	public String DataDirectory { get; }

	public String DefaultMyTemplateDirectory => System.IO.Path.Combine(Documents, "Templates");

	public String DefaultMyFileDirectory => Documents;

	public String DefaultMyPortfolioDirectory => System.IO.Path.Combine(Documents, "Portfolios");

	public String DefaultMyKeyPublicDirectory => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
}
