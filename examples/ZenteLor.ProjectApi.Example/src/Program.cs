using System;
using System.IO;
using System.Linq;
using System.Threading;
using ZenteLor;
using ZenteLor.Logging;
using ZenteLor.Model;
using ZenteLor.Packaging;
using ZenteLor.Plugin;
using ZenteLor.ProjectApi.Example.Model;

/// <summary>
/// Plays the desktop front end on the back end's project API: ZenteLor.ProjectApi.Example &lt;project file&gt;.
/// Checks for an update, creates a building project, edits it through transitions, undoes and redoes, binds the room's
/// outdoor temperature to the site's, saves (twice, keeping history), closes, loads the file back,
/// prints its values and revisions, and saves a copy as a template beside it.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: ZenteLor.ProjectApi.Example <project file>");
			return 2;
		}
		var path = Path.GetFullPath(args[0]);
		var template = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "-template" + Path.GetExtension(path));

		// The start, as ZenteLor.exe -expert does it: log, environment, application, user, plug-ins
		// (ZenteLor.exe and <bin>/Extensions, where the model plug-in is), units, language, licence.
		LocalFileLogging.Init(Path.Combine(ApplicationEnvironment.GetTempDirectory(false), "ZenteLor.log"));
		var environment = new ApplicationEnvironment(false);
		var plugins = new Plugins();
		using (var application = new FrontEndApplication(environment, plugins, new ApplicationUser()))
		{
			BraraNo.Instance = application;
			ZenteLor.Program.InitializePlugins(plugins, environment);
			CoreInit.Init(application);
			application.Start();
			// The update check a front end makes at start (UpdateVersionFileUrl in the .config).
			var upToDate = application.DownloadLatestSoftwareVersion();
			Console.WriteLine($"Update check: {(upToDate ? "up to date" : "not up to date")}, latest version {UpdateManager.GetLatestVersion(application)}");
			Console.WriteLine($"Plug-ins: serializer {ProjectSerializerMetadata.Instance.GetType().Name}, mediators " +
				string.Join(", ", plugins.All(typeof(MediatorMetadata)).Where(m => m.ElementType.Assembly == typeof(BuildingModel).Assembly).Select(m => m.ElementType.Name)));

			// A new project, edited through its controller.
			var project = application.OpenProjects.AddNew();
			application.OpenProjects.Add(project);
			var controller = project.Controller;
			var cycles = new CycleWatch(controller);
			var model = new BuildingModel(controller) { IsSaveHistorySupported = true };
			project.Model = model;
			Site site = null;
			Room room = null;
			controller.Execute(() =>
			{
				site = new Site(new DefaultModelInitializationContext(controller)) { Name = "Montreal", OutdoorTemperature = -20 };
				room = new Room(new DefaultModelInitializationContext(controller)) { Name = "Office", Area = 50, UValue = 0.5, IndoorTemperature = 21 };
				model.AddElement("site", site);
				model.AddElement("room", room);
			});
			cycles.Wait("Added site and room", () => Show(site, room));

			controller.Execute(() => model.Connect(site, SiteMediator.OutdoorTemperatureProperty, room, RoomMediator.OutdoorTemperatureProperty));
			cycles.Wait("Bound room.OutdoorTemperature to site.OutdoorTemperature", () => Show(site, room));

			controller.UpdateModel(SiteMediator.OutdoorTemperatureProperty, site, -25.0);
			cycles.Wait("Edited site.OutdoorTemperature = -25", () => Show(site, room));
			controller.RollBack();
			cycles.Wait("Undo", () => Show(site, room));
			controller.Resume();
			cycles.Wait("Redo", () => Show(site, room));

			Check(project.Save(path), "Saved " + path);
			controller.UpdateModel(RoomMediator.AreaProperty, room, 80.0);
			cycles.Wait("Edited room.Area = 80", () => Show(site, room));
			Check(project.Save(keepHistory: true), "Saved again, keeping history");

			application.OpenProjects.Remove(project);
			project.Close();
			Console.WriteLine("Closed");

			// The file loaded back into a new project.
			project = application.OpenProjects.AddNew();
			var loaded = project.ExecuteLoadFile(path);
			if (!loaded.IsSuccess)
			{
				Console.WriteLine("Not loaded: " + loaded.UserErrorMessage + " " + loaded.Error);
				return 1;
			}
			application.OpenProjects.Add(project);
			Console.WriteLine($"Loaded {path}: written by version {loaded.PackageContentVersion}, revision {loaded.RevisionName}");
			using (project.Controller.BeginReadModel())
			{
				model = (BuildingModel)project.Model;
				foreach (var host in model.Hosts)
				{
					var mediator = Mediators.GetMediator(host.Instance);
					Console.WriteLine($"  {host.ElementId} ({mediator.GetElementName()}): " +
						string.Join(", ", mediator.Properties.Select(p => p.Name + " = " + p.Read(host.Instance))) +
						(host.Instance is Room r ? ", HeatLoss = " + r.HeatLoss : ""));
				}
				foreach (var binding in model.Hosts.SelectMany(h => model.GetConnectedDestinations(h.Instance)))
					Console.WriteLine($"  binding {binding.Source.GetType().Name}.{binding.SourceProperty.Name} -> {binding.Destination.GetType().Name}.{binding.DestinationProperty.Name}");
			}
			foreach (var revision in ReadProject(path).Revisions.OrderBy(r => r.RevisionId))
				Console.WriteLine($"  revision {revision.RevisionId}, created {revision.Created:yyyy-MM-dd HH:mm:ss.fff}");

			Check(project.SaveCopy(template, asTemplate: true), $"Saved a copy as template {template} (template: {ReadProject(template).IsTemplate})");
			GC.KeepAlive(cycles);
		}
		return 0;
	}

	private static string Show(Site site, Room room) =>
		$"site {site.Name} {site.OutdoorTemperature} °C; room {room.Name} {room.Area} m², U {room.UValue}, {room.IndoorTemperature} °C inside, " +
		$"{room.OutdoorTemperature} °C outside: heat loss {room.HeatLoss} W";

	private static void Check(SerializationResult result, string message)
	{
		if (!result.IsSuccess)
			throw new Exception(message + " failed", result.Exception);
		Console.WriteLine(message);
	}

	/// <summary>
	/// The project as the file lists it, with its revisions.
	/// </summary>
	private static RootPackagePart.ProjectElement ReadProject(string path)
	{
		using (var package = PackageUtil.OpenV8Package(path))
		{
			RootPackagePart.TryOpen(package, out var root);
			return root.Document.Projects.Single();
		}
	}

	/// <summary>
	/// Waits for the controller's cycles to end, as a window waits for its idle status. The
	/// controller holds its listeners weakly: the program keeps this one alive.
	/// </summary>
	private sealed class CycleWatch
	{
		private readonly SemaphoreSlim _idle = new SemaphoreSlim(0);
		private readonly CommandManager _controller;
		private Exception _failure;

		public CycleWatch(CommandManager controller)
		{
			_controller = controller;
			controller.StatusChanged += OnStatusChanged;
			controller.CycleFailed += OnCycleFailed;
		}

		private void OnStatusChanged(object sender, ControllerStatusChangedEventArgs e)
		{
			if (!e.IsRunning) _idle.Release();
		}

		private void OnCycleFailed(object sender, CycleFailedEventArgs e)
		{
			_failure = e.Exception;
			_idle.Release();
		}

		public void Wait(string step, Func<string> show)
		{
			if (!_idle.Wait(TimeSpan.FromSeconds(30)) || _failure != null)
				throw new Exception(step + " failed", _failure);
			using (_controller.BeginReadModel())
				Console.WriteLine($"{step} (undo {_controller.UndoElements.Count}, redo {_controller.RedoElements.Count}): {show()}");
		}
	}
}
