/*
 * Measures how well a material conducts heat, with W/m·°C as the base unit and R-value per inch as
 * the alternative. The per-inch unit is a reciprocal of conductivity, so a plain factor cannot
 * express it. A nested Unit derives directly from the abstract Unit and switches between identity
 * and reciprocal formulas with a flag. It also turns a conductivity and a thickness into an
 * RValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	/// <summary>
	///     Thermal conductivity of a homogeneous isotropic material is equivalent to the heat flow per unit area, considered
	///     under conditions of steady state.
	/// </summary>
	[Measure(Name = "ThermalConductivity")]
	[Guid("84128700-335D-49D4-A867-1FF8EE36A5B9")]
	public sealed class ThermalConductivity : Measure
	{
		public ThermalConductivity(double value) : base(value) { }
		public ThermalConductivity(double value, Unit unit) : base(value, unit) { }

		/// <summary>
		///     Value in W/m °C.
		/// </summary>
		public double ToWmC => Get(WmC);

		/// <summary>
		///     Value in r value /inch.
		/// </summary>
		public double ToRInch => Get(RInch);

		/// <summary>
		/// Thermal resistance is thickness divided by conductivity. With a conductivity of 0.04
		/// W/m·°C and 0.1 m, the result is 1.0 / 0.04 * 0.1 = 2.5 m²·°C/W. Both inputs come from
		/// the arguments, and a conductivity of zero gives infinity.
		/// </summary>
		public RValue ToRValue(ThermalConductivity thermalconductivity, Length length)
		{
			return new RValue(1.0 / thermalconductivity.ToWmC * length.ToMeters, RValue.M2CW);
		}

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		/// Base units pass values through unchanged, while non-base units use the reciprocal
		/// formulas below.
		/// </summary>
		public class Unit : ZenteLor.Physics.Unit
		{
			private readonly bool _isBase;

			internal Unit(string name, string caption, bool isBase = true)
				: base(typeof(ThermalConductivity), name, caption)
			{
				_isBase = isBase;
			}

			/// <summary>
			/// 1/x turns R per inch into conductance per inch in BTU/h·ft²·°F. Dividing by one
			/// W/m²·°C expressed in BTU/h·ft²·°F gives W/m²·°C, and multiplying by an inch in
			/// metres gives W/m·°C. An x of 0 yields infinity.
			/// </summary>
			public override double ToBaseUnit(double x) =>
				_isBase ? x : (1.0 / x / (1.0 * UValue.Wm2C).ToBtuHFt2F * (1.0 * Length.Inch).ToMeters);

			/// <summary>
			/// Same formula in float, with the double conversion constants cast down, so results
			/// can differ from the double path in the last digits.
			/// </summary>
			public override float ToBaseUnit(float x) => 
				_isBase ? x : (1f / x / (float)(1.0 * UValue.Wm2C).ToBtuHFt2F * (float)(1.0 * Length.Inch).ToMeters);
			
			/// <summary>
			/// Conversion always passes through W/m·°C: the source unit's ToBaseUnit, then this
			/// unit's FromBaseUnit.
			/// </summary>
			public override double ConvertFrom(double x, ZenteLor.Physics.Unit unit) => FromBaseUnit(unit.ToBaseUnit(x));
			public override float ConvertFrom(float x, ZenteLor.Physics.Unit unit) => FromBaseUnit(unit.ToBaseUnit(x));
			
			/// <summary>
			/// Inverse of ToBaseUnit, so FromBaseUnit(ToBaseUnit(x)) gives back x apart from
			/// rounding.
			/// </summary>
			public override double FromBaseUnit(double x) => 
				_isBase ? x : (1.0 / x * (1.0 * Length.Inch).ToMeters / (1.0 * UValue.Wm2C).ToBtuHFt2F);
			
			public override float FromBaseUnit(float x) => 
				_isBase ? x : (1f / x * (float)(1.0 * Length.Inch).ToMeters / (float)(1.0 * UValue.Wm2C).ToBtuHFt2F);
			
			public static ThermalConductivity operator *(double left, Unit right) => 
				new ThermalConductivity(left, right);

			public static ThermalConductivity operator *(Unit left, double right) =>
				new ThermalConductivity(right, left);
		}

		public static readonly Unit WmC =
			new Unit("WmC", "{{xWattPerMetreOrDegreeCelsiusSymbol}}");
		/// <summary>
		/// Only RInch passes false. WmC takes the default true and is treated as the base.
		/// </summary>
		public static readonly Unit RInch =
			new Unit("RInch", "{{RIn}}", false);

		public static readonly IEnumerable<Unit> Units = new[] { WmC, RInch };
		public static readonly Unit BaseUnit = WmC;

		public static readonly ThermalConductivity Zero = new ThermalConductivity(0.0);
	}
}
