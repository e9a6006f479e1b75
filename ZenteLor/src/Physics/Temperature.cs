using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// ReSharper disable once CheckNamespace
namespace ZenteLor.Physics
{
	/// <summary>
	///     Temperature represent the absolute temperature of a body.
	/// </summary>
	[Measure(Name = "Temperature")]
	[Guid("548CBF83-3471-4966-A904-07ADDC97A6F7")]
	public sealed class Temperature : Measure
	{
		public static readonly double AbsoluteZeroCelsius = -273.15;
		public static readonly double AbsoluteZeroFahrenheit = -459.67;

		public Temperature(double value) : base(value) { }
		public Temperature(double value, Unit unit) : base(value, unit) { }

		/// <summary>
		///     Value in celsius.
		/// </summary>
		public double ToCelsius => Get(Celsius);

		/// <summary>
		///     Value in fahrenheit.
		/// </summary>
		public double ToFahrenheit => Get(Fahrenheit);

		/// <summary>
		///     Value in kelvin.
		/// </summary>
		public double ToKelvin => Get(Kelvin);

		/// <summary>
		///     Value in rankine.
		/// </summary>
		public double ToRankine => Get(Rankine);

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		///     Multiplication of a temperature per Scalar.
		/// </summary>
		public static Temperature operator *(Temperature left, int? right)
		{
			if (right == null)
				return null;

			// Scaling is done on the Celsius number, so 10 °C * 2 is 20 °C (not double the kelvin
			// value).
			return left.ToCelsius * right.Value * Celsius;
		}

		/// <summary>
		///     Division of a temperature per Scalar.
		/// </summary>
		public static Temperature operator /(Temperature left, int? right)
		{
			if (right == null)
				return null;
				
			// Dividing the Celsius number: 20 °C / 4 gives 5 °C; a null divisor returns null.
			return left.ToCelsius / right.Value * Celsius;
		}

		/// <summary>
		///     Addition of two temperatures.
		///     E.g.
		///     T1 =  (0°C, 273.15K或538.47°R或32°F)
		///     T2 = (437°C, 710K或1278°R或818.60°F)
		///     T1 + T2 = (437°C, 710K或1278°R或818.60°F)
		///     The temperature difference are added as regular temparature value (Celsius). The following is not true.
		///     0°C + 437°C ≠ 273.15 K + 273.15 K = 546.30 K ≠ 984.47°R ≠ 546.30 - 273.15 = 273.15°C
		/// </summary>
		public static Temperature operator +(Temperature left, Temperature right)
		{
			// Sums Celsius numbers with no offset correction: 20 °C + 30 °C is 50 °C, while the
			// same values in kelvin would not add this way.
			return (left.ToCelsius + right.ToCelsius) * Celsius;
		}

		/// <summary>
		///     Substraction of two temperatures.
		/// </summary>
		public static Temperature operator -(Temperature left, Temperature right)
		{
			// The result is itself a Temperature in Celsius, not a TemperatureDifference: 30 °C -
			// 20 °C gives 10 °C.
			return (left.ToCelsius - right.ToCelsius) * Celsius;
		}

		// ReSharper disable InconsistentNaming
		public static readonly Unit Celsius = new Unit("°C", "Celsius", "{{xDegreeCelsiusSymbol}}", 1.0, 0.0);
		/// <summary>
		/// Linear unit with factor and increment; with factor 1.8 and increment -32, 100 °C
		/// corresponds to 212 °F.
		/// </summary>
		public static readonly Unit Fahrenheit = new Unit("°F", "Fahrenheit", "{{xDegreeFahrenheitSymbol}}", 1.8, -32.0);
		/// <summary>
		/// Kelvin shares the Celsius scale and differs only by the absolute-zero offset, so 0 °C is
		/// 273.15 K.
		/// </summary>
		public static readonly Unit Kelvin = new Unit("°K", "Kelvin", "{{xKelvinSymbol}}", 1.0, AbsoluteZeroCelsius);
		/// <summary>
		/// Rankine uses the Fahrenheit step of 1.8 with its own offset, so 0 °C is about 491.67 °R.
		/// </summary>
		public static readonly Unit Rankine = new Unit("°Ra", "Rankine", "{{Rankine}}", 1.8, -491.67);

		public static readonly IEnumerable<Unit> Units = new[] { Celsius, Fahrenheit, Kelvin, Rankine };
		public static readonly Unit BaseUnit = Celsius;

		/// <summary>
		/// One zero per unit is kept because zero differs per scale: 0 °F is about -17.78 °C.
		/// </summary>
		public static readonly Temperature ZeroCelsius = new Temperature(0.0, Celsius);
		public static readonly Temperature ZeroFahrenheit = new Temperature(0.0, Fahrenheit);
		public static readonly Temperature ZeroKelvin = new Temperature(0.0, Kelvin);
		public static readonly Temperature ZeroRankine = new Temperature(0.0, Rankine);

		public class Unit : LinearUnit
		{
			internal Unit(string symbol, string name, string caption, double factor, double increment)
				: base(typeof(Temperature), name, caption, factor, increment) { }
			
			public static Temperature operator *(double left, Unit right)
			{
				return new Temperature(left, right);
			}

			public static Temperature operator *(Unit left, double right)
			{
				return new Temperature(right, left);
			}
		}
	}
}
