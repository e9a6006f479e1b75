/*
 * Represents an interval between temperatures rather than a point on a scale. Each unit carries
 * only a scale factor, with the offset fixed at 0.0, so zero means no difference in every unit.
 * This is what sets it apart from Temperature's units, which carry offsets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace ZenteLor.Physics
{
	/// <summary>
	///     TemperatureDifference represent the temperature difference of a body.
	/// </summary>
	[Measure(Name = "TemperatureDifference")]
	[Guid("F204FF6C-A61D-4AB9-880C-CB529B01D6E0")]
	public sealed class TemperatureDifference : Measure
	{
		public TemperatureDifference(double value) : base(value) { }
		public TemperatureDifference(double value, Unit unit) : base(value, unit) { }

		/// <summary>
		///     Value in celsius.
		/// </summary>
		public double ToDeltaCelsius => Get(DeltaC);

		/// <summary>
		///     Value in fahrenheit.
		/// </summary>
		public double ToDeltaFahrenheit => Get(DeltaF);

		/// <summary>
		///     Value in kelvin.
		/// </summary>
		public double ToDeltaKelvin => Get(DeltaK);

		/// <summary>
		/// The number from Get() is followed directly by BaseUnit.Name, which is "DeltaCelsius"
		/// here. No space is inserted, so a value of 5 prints as "5DeltaCelsius".
		/// </summary>
		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		// ReSharper disable InconsistentNaming
		public static readonly Unit DeltaC =
			new Unit("Δ°C", "DeltaCelsius", "{{xDegreeCelsiusSymbol}}", 1.0);
		/// <summary>
		/// DeltaF has factor 1.8 against DeltaC's 1.0. This is the Fahrenheit factor from
		/// Temperature without its offset.
		/// </summary>
		public static readonly Unit DeltaF =
			new Unit("Δ°F", "DeltaFahrenheit", "{{xDegreeFahrenheitSymbol}}", 1.8);
		/// <summary>
		/// DeltaK shares DeltaC's factor, so kelvin and Celsius intervals convert one to one.
		/// </summary>
		public static readonly Unit DeltaK =
			new Unit("Δ°K", "DeltaKelvin", "{{xKelvinSymbol}}", 1.0);

		public static readonly IEnumerable<Unit> Units = new[] { DeltaC, DeltaF, DeltaK };
		public static readonly Unit BaseUnit = DeltaC;

		/// <summary>
		/// Zero is built without a unit, so it relies on the Measure base's default unit.
		/// </summary>
		public static readonly TemperatureDifference Zero = new TemperatureDifference(0.0);

		public class Unit : LinearUnit
		{
			internal Unit(string symbol, string name, string caption, double factor)
				: base(typeof(TemperatureDifference), name, caption, factor, 0.0) { }

			/// <summary>
			/// Both operator orders construct the same measure, for example 3.0 * DeltaF or DeltaF
			/// * 3.0.
			/// </summary>
			public static TemperatureDifference operator *(double left, Unit right)
			{
				return new TemperatureDifference(left, right);
			}

			public static TemperatureDifference operator *(Unit left, double right)
			{
				return new TemperatureDifference(right, left);
			}
		}
	}
}
