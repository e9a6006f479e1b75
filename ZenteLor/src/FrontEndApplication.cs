using System;
using ZenteLor.Plugin;
using ZenteLor.Service;

namespace ZenteLor;

/// <summary>
/// The desktop application as the back end sees it: its user, its link to the local supervisor
/// service and its open projects.
/// </summary>
public class FrontEndApplication : IFrontEndApplication, IDisposable
{
	public FrontEndApplication(ApplicationEnvironment environment, IPluginManager plugins, IUser user)
	{
		Environment = environment;
		Plugins = plugins;
		User = user;
	}

	public ApplicationEnvironment Environment { get; }

	public IPluginManager Plugins { get; }

	public bool IsDeployed => Environment.IsDeployed;

	public IUser User { get; }

	public ISupervisorClient LocalServiceApplicationClient { get; private set; }

	public ProjectCollection OpenProjects { get; private set; }

	/// <summary>
	/// Connects to the supervisor service (launching it when none answers) and opens the empty
	/// project collection. Runs after CoreInit.
	/// </summary>
	public void Start()
	{
		LocalServiceApplicationClient = new ServiceApplicationClient(this);
		OpenProjects = new ProjectCollection();
	}

	/// <summary>
	/// Closes the open projects (they stay listed) and the supervisor link.
	/// </summary>
	public void Dispose()
	{
		if (OpenProjects != null)
		{
			foreach (Project project in OpenProjects)
			{
				project.Close();
			}
		}
		(LocalServiceApplicationClient as ServiceApplicationClient)?.Close();
	}
}
