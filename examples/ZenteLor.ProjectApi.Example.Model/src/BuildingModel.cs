using ZenteLor.Model;
using ZenteLor.Model.Serialization;
using ZenteLor.Packaging;

namespace ZenteLor.ProjectApi.Example.Model;

/// <summary>
/// The main model of a building project: sites and rooms, linked by property bindings. It is
/// saved as the facility model part of a project revision.
/// </summary>
public sealed class BuildingModel : MainModel, IPackageSerializable
{
	public const string Namespace = "urn:zentelor-projectapi-example";

	public BuildingModel(IController controller) : base(controller) { }

	public void Serialize(ProjectPackagePart projectPart, string projectRelativeLocation)
	{
		var part = FacilityModelPackagePart.CreateNew(projectPart);
		SerializeMainModel(part);
		part.Flush();
	}

	/// <summary>
	/// Reads the model of a project revision: each element from its own XML, then (once the hosts'
	/// trees are built) the bindings between them. Elements register with the project's
	/// controller, so this runs in one of its transitions.
	/// </summary>
	public static BuildingModel Read(Project project, ProjectPackagePart projectPart)
	{
		project.Controller.SetCuidSeed(projectPart.Document.CuidSeed);
		var model = new BuildingModel(project.Controller) { IsSaveHistorySupported = true };
		if (FacilityModelPackagePart.TryOpen(projectPart, out var part))
		{
			// This model holds no media, so no resource is ever asked for.
			foreach (var element in part.Document.Elements)
				model.AddElement(element.Name, (IStateModelElement)XmlModelSerializer.Deserialize(part.GetElementDocument(element), project.Controller, id => null));
			model.Compile();
			foreach (var relation in part.Document.Relations)
				foreach (var binding in relation.Bindings)
					model.Connect(new ModelPath(binding.SourcePath), new ModelPath(binding.DestinationPath));
		}
		return model;
	}
}
