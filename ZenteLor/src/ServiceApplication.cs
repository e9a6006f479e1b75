using ZenteLor.Plugin;

namespace ZenteLor;

/// <summary>
/// The application of the service process (ZenteLor.exe -service): no user, no language, no
/// licence (CoreInit skips them for an application that is not a front end).
/// </summary>
public class ServiceApplication : IApplication
{
	public ServiceApplication(ApplicationEnvironment environment, IPluginManager plugins)
	{
		Environment = environment;
		Plugins = plugins;
	}

	public ApplicationEnvironment Environment { get; }

	public IPluginManager Plugins { get; }

	public bool IsDeployed => Environment.IsDeployed;
}
