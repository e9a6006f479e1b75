/*
 * Defines a heated room element and its mediator. The room stores five inputs through SetValue,
 * and PerformCalculation derives HeatLoss from them. The mediator registers the room as element
 * "Room" in BuildingModel.Namespace and declares accessors for the five stored inputs. HeatLoss is
 * not among the declared properties.
 */
using ZenteLor.Model;

namespace ZenteLor.ProjectApi.Example.Model;

/// <summary>
/// A heated room: its walls' area (m²) and U-value (W/m²·K), the temperatures inside and outside
/// (°C), and the heat loss it calculates from them (W).
/// </summary>
public class Room : ModelElement
{
	public Room(IModelInitializationContext context) : base(context) { }

	private string _name;
	public string Name { get => _name; set => SetValue(ref _name, value); }

	private double _area;
	public double Area { get => _area; set => SetValue(ref _area, value); }

	private double _uValue;
	public double UValue { get => _uValue; set => SetValue(ref _uValue, value); }

	private double _indoorTemperature;
	public double IndoorTemperature { get => _indoorTemperature; set => SetValue(ref _indoorTemperature, value); }

	private double _outdoorTemperature;
	public double OutdoorTemperature { get => _outdoorTemperature; set => SetValue(ref _outdoorTemperature, value); }

	/// <summary>
	/// The result: calculated whenever an input changes while the room is active; not saved.
	/// </summary>
	public double HeatLoss { get; private set; }

	protected override void PerformCalculation()
	{
		// For example, 20 m² × 0.3 W/m²·K × (20 − (−10)) K gives 180 W. The result is negative
		// when the outdoor temperature is above the indoor one.
		HeatLoss = Area * UValue * (IndoorTemperature - OutdoorTemperature);
	}
}

[ModelMediator(typeof(Room), Namespace = BuildingModel.Namespace, ElementName = "Room")]
public class RoomMediator : ModelMediator<Room>
{
	public static readonly PropertyAccessor<Room, string> NameProperty;
	public static readonly PropertyAccessor<Room, double> AreaProperty;
	public static readonly PropertyAccessor<Room, double> UValueProperty;
	public static readonly PropertyAccessor<Room, double> IndoorTemperatureProperty;
	public static readonly PropertyAccessor<Room, double> OutdoorTemperatureProperty;

	/// <summary>
	/// The static constructor runs before the mediator is first used, so every accessor field is
	/// set once per type before any instance needs it.
	/// </summary>
	static RoomMediator()
	{
		NameProperty = DeclareProperty<Room, string>("Name", r => r.Name, (r, v) => r.Name = v);
		AreaProperty = DeclareProperty<Room, double>("Area", r => r.Area, (r, v) => r.Area = v);
		UValueProperty = DeclareProperty<Room, double>("UValue", r => r.UValue, (r, v) => r.UValue = v);
		IndoorTemperatureProperty = DeclareProperty<Room, double>("IndoorTemperature", r => r.IndoorTemperature, (r, v) => r.IndoorTemperature = v);
		OutdoorTemperatureProperty = DeclareProperty<Room, double>("OutdoorTemperature", r => r.OutdoorTemperature, (r, v) => r.OutdoorTemperature = v);
	}

	/// <summary>
	/// Gives the base class the factory it uses to create a Room from an initialization context.
	/// </summary>
	public RoomMediator() : base(context => new Room(context)) { }
}
