/*
 * Holds a liquid amount spread over an area, with litres per square metre as the base unit and
 * gallons per square foot as the alternative. Casts tie it to Length, reading a depth in metres as
 * the same quantity scaled by KILO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	/// <summary>
	///     StorageCapacityPerArea
	/// </summary>
	[Measure(Name = "StorageCapacityPerArea")]
	[Guid("B02B997F-8C9C-4FD9-927E-E7B81E5D2FC7")]
	public sealed class StorageCapacityPerArea : Measure
	{
		public StorageCapacityPerArea(double value) : base(value) { }
		public StorageCapacityPerArea(double value, Unit unit) : base(value, unit) { }

		/// <summary>
		///     Value in litre.
		/// </summary>
		public double ToLM2 => Get(LM2);

		/// <summary>
		///     Value in gallon per square foot.
		/// </summary>
		public double ToGalFt2 => Get(GalFt2);

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		/// Metres are multiplied by KILO and stored in LM2. The explicit cast below divides LM2 by
		/// the same KILO, so a round trip returns the original metres up to floating-point
		/// rounding.
		/// </summary>
		public static implicit operator StorageCapacityPerArea(Length value)
		{
			return new StorageCapacityPerArea(value.ToMeters * KILO, LM2);
		}

		public static explicit operator Length(StorageCapacityPerArea value)
		{
			return new Length(value.ToLM2 / KILO, Length.Meter);
		}

		public static readonly Unit GalFt2 = new Unit("GalFt2", "{{galFt2}}", 0.024542386747111154);
		public static readonly Unit LM2 = new Unit("LM2", "{{xLiterPerSquareMetreSymbol}}", 1.0);

		public static readonly IEnumerable<Unit> Units = new[] { GalFt2, LM2 };
		public static readonly Unit BaseUnit = LM2;

		/// <summary>
		/// Zero uses the one-argument constructor, so its unit is whatever the Measure base picks
		/// for a bare value.
		/// </summary>
		public static readonly StorageCapacityPerArea Zero = new StorageCapacityPerArea(0.0);

		public class Unit : LinearUnit
		{
			internal Unit(string name, string caption, double factor)
				: base(typeof(StorageCapacityPerArea), name, caption, factor, 0.0) { }

			/// <summary>
			/// Lets a number times a unit, such as 2.0 * LM2, build a measure. The unit-first
			/// overload below only swaps the arguments, so both orders give the same result.
			/// </summary>
			public static StorageCapacityPerArea operator *(double left, Unit right)
			{
				return new StorageCapacityPerArea(left, right);
			}

			public static StorageCapacityPerArea operator *(Unit left, double right)
			{
				return new StorageCapacityPerArea(right, left);
			}
		}
	}
}
