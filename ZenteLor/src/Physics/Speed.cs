using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	/// <summary>
	///     Speed is the ratio of distance to duration.
	/// </summary>
	[Measure(Name = "Speed")]
	[Guid("A0562C9E-A855-4F16-A924-00697C6440AC")]
	public sealed class Speed : Measure
	{
		public Speed(double value) : base(value)
		{
		}
		
		public Speed(double value, Unit unit) : base(value, unit)
		{
		}
		
		/// <summary>
		///     Value in m/s.
		/// </summary>
		public double ToMs => Get(Ms);

		/// <summary>
		///     Value in km/h.
		/// </summary>
		public double ToKmh => Get(Kmh);

		/// <summary>
		///     Value in mph.
		/// </summary>
		public double ToMph => Get(Mph);

		/// <summary>
		///     Value in ft/s.
		/// </summary>
		public double ToFts => Get(Fts);

		/// <summary>
		///     Value in ft/m.
		/// </summary>
		public double ToFtm => Get(Ftm);

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		///     Addition of two speeds.
		/// </summary>
		public static Speed operator +(Speed left, Speed right)
		{
			// Adds the raw stored values and builds the result with the one-argument constructor,
			// so the sum is taken as base-unit m/s.
			return new Speed(left.Get() + right.Get());
		}

		/// <summary>
		///     Multiplication of a speed per Scalar.
		/// </summary>
		public static Speed operator *(Speed left, int? right)
		{
			if (right == null)
				return null;
			
			// Works in m/s and multiplies by an integer only; a null scalar gives a null speed,
			// not zero.
			return left.ToMs * right.Value * Ms;
		}

		/// <summary>
		///     Division of a speed per Scalar.
		/// </summary>
		public static Speed operator /(Speed left, int? right)
		{
			if (right == null)
				return null;
			
			// Integer division is avoided because ToMs is a double, so 10 m/s / 4 gives 2.5 m/s.
			return left.ToMs / right.Value * Ms;
		}

		// ReSharper disable InconsistentNaming
		public static readonly Unit Ms = new Unit("Ms", "MeterPerSecond", "{{xMetrePerSecondSymbol}}", 1.0);
		/// <summary>
		/// Factors give units per one m/s: 1 m/s is about 3.281 ft/s, and 10 m/s reads as 36 in
		/// km/h.
		/// </summary>
		public static readonly Unit Fts = new Unit("Fts", "FeetPerSecond", "{{xFeetPerSecond}}", 1 / 0.3048);
		/// <summary>
		/// Factor is units per metre per second, so 1 m/s reads as 196.85 ft/min and 2 m/s as
		/// 393.7.
		/// </summary>
		public static readonly Unit Ftm = new Unit("Ftm", "FeetPerMinute", "{{xFeetPerMinute}}", 196.85);
		public static readonly Unit Kmh = new Unit("Kmh", "KilometerPerHour", "{{xKilometrePerHour}}", 3.6);
		public static readonly Unit Mph = new Unit("Mph", "MilePerHour", "{{xMilesPerHourSymbol}}", 2.23693629);

		/// <summary>
		/// Order here is the order the units are listed; Ms stays first as the base unit.
		/// </summary>
		public static readonly IEnumerable<Unit> Units = new[] { Ms, Fts, Ftm, Kmh, Mph };
		public static readonly Unit BaseUnit = Ms;

		public static readonly Speed Zero = new Speed(0.0);

		public class Unit : LinearUnit
		{
			internal Unit(string symbol, string name, string caption, double factor)
				: base(typeof(Speed), name, caption, factor, 0.0) { }
			
			public static Speed operator *(double left, Unit right)
			{
				return new Speed(left, right);
			}

			public static Speed operator *(Unit left, double right)
			{
				return new Speed(right, left);
			}
		}
	}
}
