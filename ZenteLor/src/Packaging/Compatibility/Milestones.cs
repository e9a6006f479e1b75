/*
 * Lazily builds, once per process, a MEF-composed container of milestone plugins and answers which
 * milestones are newer than a given version. Plugins come from the assembly holding
 * ProjectPackagePart and from an Extensions folder under the bin path. GetMilestonesAfter triggers
 * the import under a lock, MilestoneImporter composes the catalog, and MilestoneContainer parses
 * each plugin's version metadata and keeps the list sorted ascending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using log4net;
using System.Diagnostics;

namespace ZenteLor.Packaging.Compatibility
{
	public static class Milestones
	{
		#region Privates

		private static IMilestoneContainer _milestoneContainer;
		private static readonly object _initLock = new object();

		#endregion

		/// <summary>
		/// Returns plugins milestones with a version higher than the version passed in the arguments.
		/// </summary>
		public static IReadOnlyList<(IPackageProjectMilestone Plugin, Version Version)> GetMilestonesAfter(Version begin)
		{
			// The lock makes concurrent first callers run the import only once; later calls reuse
			// the same container.
			lock (_initLock)
			{
				// lazy assign
				if (_milestoneContainer == null)
					_milestoneContainer = MilestoneImporter.ImportFromExtensionFolder();
			}
			return _milestoneContainer.GetMilestonesAfter(begin);
		}

		#region Nested type Class Impl

		#region Privates

		private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Packaging");

		[Export(typeof(IMilestoneContainer))]
		public class MilestoneContainer : IMilestoneContainer
		{
			private List<(IPackageProjectMilestone Plugin, Version Version)> _milestones = new List<(IPackageProjectMilestone, Version)>();
			[ImportMany]
			private IEnumerable<Lazy<IPackageProjectMilestone, IPackageProjectMilestoneVersion>> _importData;

			public void Init()
			{
				foreach (var item in _importData)
				{
					Version version;
					// Plugins whose metadata version does not parse as a Version are skipped
					// without notice.
					if (Version.TryParse(item.Metadata.Version, out version))
						_milestones.Add((item.Value, version));
				}
				_milestones = _milestones.OrderBy(v => v.Version).ToList();
			}

			public IReadOnlyList<(IPackageProjectMilestone Plugin, Version Version)> GetMilestonesAfter(Version begin)
			{
				// The comparison is strictly greater, so a milestone whose version equals begin is
				// excluded; the result stays in ascending order.
				return _milestones.Where(m => m.Version > begin).ToArray();
			}
		}

		/// <summary>
		/// Helpers to get the by default MilestoneContainer
		/// </summary>
		public class MilestoneImporter
		{
			[Import(typeof(IMilestoneContainer))]
			private IMilestoneContainer _container;

			public static IMilestoneContainer ImportFromExtensionFolder()
			{
				var newService = new MilestoneImporter();
				var catalog = new AggregateCatalog();
				catalog.Catalogs.Add(new AssemblyCatalog(typeof (ProjectPackagePart).Assembly));
				var path = Path.Combine(BraraNo.Instance.Environment.BinPath, "Extensions");
				if (Directory.Exists(path))
					catalog.Catalogs.Add(new DirectoryCatalog(path));
				var container = new CompositionContainer(catalog);
				try
				{
					// Fills the single IMilestoneContainer import. If composition fails, for
					// instance because there are zero or several exports, the error is logged and
					// callers get no milestones rather than an exception.
					container.ComposeParts(newService);
					newService._container.Init();
					return newService._container;
				}
				catch (CompositionException ex)
				{
					Log.Error(ex.DebugInfo());
					// A new container starts with an empty list, so its GetMilestonesAfter returns
					// nothing.
					return new MilestoneContainer();
				}
			}
		}

		#endregion

		#endregion

		#region Interfaces

		/// <summary>
		/// Intented to be implemented just once (MilestoneContainer)
		/// We get milestones built-in or from extensions.
		/// </summary>
		public interface IMilestoneContainer
		{
			void Init();
			IReadOnlyList<(IPackageProjectMilestone Plugin, Version Version)> GetMilestonesAfter(Version begin);
		}

		#endregion
	}
}
