/*
 * Measures heat transfer per area and degree, with W/m²·°C as the base and BTU/h·ft²·°F as the
 * alternative. Arithmetic converts both operands to W/m²·°C and returns results in that unit. The
 * reciprocal gives an RValue, and an extension makes that step tolerate null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	/// <summary>
	///     UValue is a measurement of heat loss.
	/// </summary>
	[Measure(Name = "UValue")]
	[Guid("F21D9014-47B2-481B-BD44-0CD4045B7A69")]
	public sealed class UValue : Measure
	{
		public UValue(double value) : base(value) { }

		public UValue(double value, Unit unit) : base(value, unit) { }

		/// <summary>
		///     Value in W/m².°C.
		/// </summary>
		public double ToWm2C => Get(Wm2C);

		/// <summary>
		///     Value in BTU/h ft² °F
		/// </summary>
		public double ToBtuHFt2F => Get(BtuHFt2F);

		/// <summary>
		/// R is the reciprocal of U in metric units, so U = 0.5 W/m²·°C gives R = 2 m²·°C/W. U = 0
		/// gives infinity.
		/// </summary>
		public RValue ToRValue => 1.0 / ToWm2C * RValue.M2CW;

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		///     Addition of two UValue.
		/// </summary>
		public static UValue operator +(UValue left, UValue right)
		{
			// Operands may be in different units, because both are read in Wm2C before being
			// added.
			return new UValue(left.ToWm2C + right.ToWm2C, Wm2C);
		}

		/// <summary>
		///     Substraction of two UValue.
		/// </summary>
		public static UValue operator -(UValue left, UValue right)
		{
			return new UValue(left.ToWm2C - right.ToWm2C, Wm2C);
		}

		public static readonly Unit Wm2C = new Unit("Wm2C", "{{xWattPerSquareMetrePerDegreeCelsiusSymbol}}", 1.0);
		/// <summary>
		/// Factor of BtuHFt2F relative to Wm2C, the base with factor 1.0.
		/// </summary>
		public static readonly Unit BtuHFt2F = new Unit("BtuHFt2F", "{{xBtuPerHourPerSquareFeetPerDegreeFahrenheitSymbol}}", 0.176110183682306);

		public static readonly IEnumerable<Unit> Units = new[] { Wm2C, BtuHFt2F };
		public static readonly Unit BaseUnit = Wm2C;

		public static readonly UValue Zero = new UValue(0);

		public class Unit : LinearUnit
		{
			internal Unit(string name, string caption, double factor)
				: base(typeof(UValue), name, caption, factor, 0.0) { }

			public static UValue operator *(double left, Unit right)
			{
				return new UValue(left, right);
			}

			public static UValue operator *(Unit left, double right)
			{
				return new UValue(right, left);
			}
		}
	}

	/// <summary>
	/// Null-tolerant access to the reciprocal of a UValue.
	/// </summary>
	public static class UValueExtension
	{
		public static RValue GetRValue(this UValue uValue)
		{
			// Returns null for a null UValue, where reading ToRValue directly would throw
			// NullReferenceException.
			return uValue != null ? uValue.ToRValue : null;
		}
	}
}
