using System;
using ZenteLor.Packaging;
using ZenteLor.Packaging.V8;
using ZenteLor.Store;

namespace ZenteLor.ProjectApi.Example.Model;

/// <summary>
/// The project serializer plug-in: a project file is a V8 package (SQLite) whose root part lists
/// the project's revisions; each save adds a revision holding the building model.
/// </summary>
[ProjectSerializer(Name = "BuildingSerializer")]
public sealed class BuildingSerializer : IProjectSerializer
{
	public void Serialize(Project project, SerializationParameter parameter)
	{
		var tx = parameter.Destination.BeginTransaction();
		var package = SqlOPCPackage.OpenPackage(parameter.Destination);
		if (!RootPackagePart.TryOpen(package, out var root))
			root = RootPackagePart.CreateNew(package);
		var projectElement = root.GetOrCreateNewProject(parameter.ProjectId);
		projectElement.IsTemplate = parameter.AsTemplate;
		var (_, part) = root.CreateNewRevision(projectElement);
		part.Document.AppVersion = BraraNo.Current.Environment.InstallVersion.ToString();
		part.Document.CuidSeed = project.Controller.CuidSeed;
		((IPackageSerializable)project.Model).Serialize(part, parameter.ProjectRelativeLocation);
		foreach (var (path, contentType, content) in parameter.Supplements ?? new (string, string, byte[])[0])
			part.AddSupplement(path, contentType, content);
		part.Flush();
		root.RemoveExcessRevision(projectElement, parameter.MaxHistorySize);
		root.Flush();
		package.Flush();
		tx.Commit();
	}

	public IDeserializationOutcome Deserialize(Project project, DeserializationParameter parameter)
	{
		var outcome = DeserializationOutcome.CreateNew();
		using (var package = PackageUtil.OpenPackage(parameter.Location))
		{
			if (!RootPackagePart.TryOpen(package, out var root) || !root.TryOpenMasterProject(out var projectPart, outcome.UserReport))
				throw new InvalidPackageFormatException("No project in package", null);

			var revision = projectPart.RootRevisionElement;
			outcome.ProjectVersion = Version.Parse(projectPart.Document.AppVersion);
			outcome.RevisionName = revision.RevisionId + " (" + revision.Created + ")";
			foreach (var relationship in projectPart.GetRelationshipsByType(ProjectPackagePart.SUPPLEMENT_RELTYPE))
				outcome.AddSupplement(relationship.Id, package.GetPartContentType(relationship.Target), package.GetPartContent(relationship.Target));

			// A template gives a new project; any other file keeps its identity, so that the
			// next save adds a revision to the same project.
			if (!revision.Owner.IsTemplate)
				project.Uid = revision.Owner.Uid;
			project.Model = BuildingModel.Read(project, projectPart);
			project.StoreContent = CreateWorkingStore(project.Uid, revision.Owner.IsTemplate);
		}
		return outcome;
	}

	/// <summary>
	/// The working store of a loaded project (a temporary SQLite package with one revision), where
	/// a model keeps its data tables; this model has none.
	/// </summary>
	private static StoreContentManager CreateWorkingStore(Guid projectId, bool isTemplate)
	{
		var (file, live) = StoreContentManager.CreateLiveStorePackage(BraraNo.Current.Environment.TempDirectory);
		var tx = file.BeginTransaction();
		var root = RootPackagePart.CreateNew(live);
		var projectElement = root.CreateNewProject(projectId);
		projectElement.IsTemplate = isTemplate;
		var (_, part) = root.CreateNewRevision(projectElement);
		part.Flush();
		var store = new StoreContentManager(live, part);
		root.Flush();
		live.Flush();
		tx.Commit();
		return store;
	}
}
