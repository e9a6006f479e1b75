/*
 * Defines a building site element whose name and outdoor temperature are stored through SetValue,
 * unlike Room it has no calculation. Its mediator maps it to element "Site" in
 * BuildingModel.Namespace and declares an accessor for each of the two properties.
 */
using ZenteLor.Model;

namespace ZenteLor.ProjectApi.Example.Model;

/// <summary>
/// A building site: its name and its outdoor design temperature (°C).
/// </summary>
public class Site : ModelElement
{
	public Site(IModelInitializationContext context) : base(context) { }

	private string _name;
	public string Name { get => _name; set => SetValue(ref _name, value); }

	private double _outdoorTemperature;
	public double OutdoorTemperature { get => _outdoorTemperature; set => SetValue(ref _outdoorTemperature, value); }
}

[ModelMediator(typeof(Site), Namespace = BuildingModel.Namespace, ElementName = "Site")]
public class SiteMediator : ModelMediator<Site>
{
	public static readonly PropertyAccessor<Site, string> NameProperty;
	public static readonly PropertyAccessor<Site, double> OutdoorTemperatureProperty;

	static SiteMediator()
	{
		NameProperty = DeclareProperty<Site, string>("Name", s => s.Name, (s, v) => s.Name = v);
		OutdoorTemperatureProperty = DeclareProperty<Site, double>("OutdoorTemperature", s => s.OutdoorTemperature, (s, v) => s.OutdoorTemperature = v);
	}

	public SiteMediator() : base(context => new Site(context)) { }
}
