using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using log4net;
using ZenteLor.Deployment;
using ZenteLor.Globalization;
using ZenteLor.License;
using ZenteLor.Logging;
using ZenteLor.Packaging;
using ZenteLor.Physics;
using ZenteLor.Plugin;
using ZenteLor.Service;

namespace ZenteLor;

/// <summary>
/// ZenteLor.exe. "-service" runs the local supervisor service; "-expert" (added by
/// ZenteLorExpert.exe) starts the desktop application's back end, loading the project file given
/// as first argument. "-deployed=true|false" (default false) says whether the program runs from
/// its installation. The desktop window is not part of this code: the start ends once the back
/// end is up, closing what it opened.
/// </summary>
public static class Program
{
	private static readonly ILog Log = LogManager.GetLogger("ZenteLor");

	public static int Main(string[] args)
	{
		var isService = args.Any(a => a.EqualsIgnoreCase("-service"));
		var isDeployed = args.Any(a => a.EqualsIgnoreCase("-deployed=true"));

		LocalFileLogging.Init(Path.Combine(ApplicationEnvironment.GetTempDirectory(isDeployed), isService ? "ZenteLor.Service.log" : "ZenteLor.log"));
		Log.Info("ZenteLor " + DeploymentVariables.ProductVersion + " args : " + string.Join(" ", args));
		try
		{
			var environment = new ApplicationEnvironment(isDeployed);
			var plugins = new Plugins();
			if (isService)
			{
				return RunService(environment, plugins);
			}
			if (args.Any(a => a.EqualsIgnoreCase("-expert")))
			{
				return RunExpert(environment, plugins, args);
			}
			// The command switches of ZenteLorExpert.exe (-UR, -UTABLES, ...) have no code here.
			Log.Error("Unknown command : " + string.Join(" ", args));
			return 2;
		}
		catch (Exception e)
		{
			Log.Fatal(e.DebugInfo());
			return 1;
		}
		finally
		{
			LogManager.Flush(5000);
		}
	}

	/// <summary>
	/// Scans ZenteLor.exe and every DLL of &lt;bin&gt;/Extensions for plug-ins.
	/// </summary>
	public static void InitializePlugins(Plugins plugins, ApplicationEnvironment environment)
	{
		var assemblies = new List<Assembly> { typeof(Program).Assembly };
		var extensions = Path.Combine(environment.BinPath, DeploymentConstants.ExtensionsFolder);
		if (Directory.Exists(extensions))
		{
			assemblies.AddRange(Directory.GetFiles(extensions, "*.dll").Select(Assembly.LoadFrom));
		}
		plugins.Initialize(assemblies);
	}

	private static int RunExpert(ApplicationEnvironment environment, Plugins plugins, string[] args)
	{
		using (var application = new FrontEndApplication(environment, plugins, new ApplicationUser()))
		{
			BraraNo.Instance = application;
			InitializePlugins(plugins, environment);
			CoreInit.Init(application);
			Log.Info($"Units : {Unit.Units.Count()}, language : {LanguageManager.ActiveLanguage.LongCode}, licence : {LicenseValidator.LicenseUser.ValidationCode}");

			application.Start();

			// The project file is the first argument that is not a switch: "-expert <file>", or the
			// user's file first when ZenteLorExpert.exe appends "-expert" last.
			var file = args.FirstOrDefault(a => !a.StartsWith("-"));
			if (file != null)
			{
				LoadProject(application, file);
			}
		}
		return 0;
	}

	/// <summary>
	/// Loads the file into a new project, added to the open projects when it loads. It is loaded
	/// through the project's controller, as the model's elements register with it on its thread.
	/// </summary>
	private static void LoadProject(FrontEndApplication application, string path)
	{
		path = Path.GetFullPath(path);
		if (!File.Exists(path))
		{
			Log.Error("Project not loaded : " + path + " : " + LanguageManager.Parse("{{FileIsMissing}}"));
			return;
		}

		var project = application.OpenProjects.AddNew();
		try
		{
			var result = project.ExecuteLoadFile(path);
			if (result.IsSuccess)
			{
				application.OpenProjects.Add(project);
				Log.Info("Project loaded : " + path);
				return;
			}
			Log.Error("Project not loaded : " + path + " : " + LanguageManager.Parse(result.UserErrorMessage ?? "{{ErrorOpeningFile}}"));
		}
		catch (Exception e)
		{
			Log.Error("Project not loaded : " + path + " : " + LanguageManager.Parse("{{ErrorOpeningFile}}"));
			Log.Error(e.DebugInfo());
		}
		project.Close();
	}

	/// <summary>
	/// Hosts the supervisor and every sub-service plug-in on LocalServices' named-pipe endpoints,
	/// until the supervisor has no client left.
	/// </summary>
	private static int RunService(ApplicationEnvironment environment, Plugins plugins)
	{
		var application = new ServiceApplication(environment, plugins);
		BraraNo.Instance = application;
		InitializePlugins(plugins, environment);
		CoreInit.Init(application);

		var supervisor = new SupervisorService();
		var hosts = new List<ServiceHost>();
		try
		{
			var host = new ServiceHost(supervisor, new Uri(LocalServices.EndpointAddressPrefix));
			hosts.Add(host);
			host.AddServiceEndpoint<ISupervisorService>(LocalServices.SupervisorServiceName);
			host.Open();
			foreach (var subService in plugins.All(typeof(SubServiceMetadata)).Cast<SubServiceMetadata>())
			{
				host = new ServiceHost(subService.ElementType, new Uri(LocalServices.EndpointAddressPrefix));
				hosts.Add(host);
				host.AddServiceEndpoint(subService.EndpointName, subService.Contract);
				host.Open();
			}
			Log.Info("Service started at " + LocalServices.EndpointAddressPrefix);

			using (new Timer(_ => supervisor.RemoveExpiredClients(), null, TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(5)))
			{
				supervisor.Ended.WaitOne();
			}
			Log.Info("Service ends: no client left.");
			return 0;
		}
		finally
		{
			foreach (var host in hosts)
			{
				try { host.Close(); }
				catch (Exception) { host.Abort(); }
			}
		}
	}
}
