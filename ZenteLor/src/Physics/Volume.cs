using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	/// <summary>
	///     Liters = es el volumen de un cubo de 10 cm por cada lado. Tambien se puede decir que 1 decímetro cúbico es igual a
	///     un litro.
	///     Cubic meters = Es el volumen de un cubo de 1 metro de cada lado.
	///     Barril = 159 Liters &amp; 42 U.S Gallons
	/// </summary>
	[Measure(Name = "Volume")]
	[Guid("0E61627F-B3A9-41E0-A03D-DE817DA471E7")]
	public sealed class Volume : Measure
	{
		/// <summary>
		/// Liter's unit name comes from this constant, so name lookups by it find the unit.
		/// </summary>
		public const string LITER = "Liter";
		public const string CUBIC_METERS = "CubicMeters";

		public Volume(double value) : base(value)
		{
		}

		public Volume(double value, Unit unit) : base(value, unit)
		{
		}

		/// <summary>
		///     Value in cubic meters.
		/// </summary>
		public double ToCubicMeters => Get(CubicMeters);

		/// <summary>
		///     Value in cubic feet.
		/// </summary>
		public double ToCubicFeet => Get(CubicFeet);

		/// <summary>
		///     Value in 100 cubic feet.
		/// </summary>
		public double ToHundredCubicFeet => Get(HundredCubicFeet);

		/// <summary>
		///     Value in 1000 cubic feet.
		/// </summary>
		public double ToThousandCubicFeet => Get(ThousandCubicFeet);

		/// <summary>
		///     Value in cubic inches.
		/// </summary>
		public double ToCubicInches => Get(CubicInche);

		/// <summary>
		///     Value in US gallons.
		/// </summary>
		public double ToUSGallon => Get(USGallon);

		/// <summary>
		///     Value in liters.
		/// </summary>
		public double ToLiter => Get(Liter);

		public override string ToString()
		{
			// ReSharper disable once UseStringInterpolation
			return Get() + BaseUnit.Name;
		}

		/// <summary>
		///     Division of a volume with a length.
		/// </summary>
		public static Area operator /(Volume left, Length right)
		{
			// Divides raw stored values, so the result is right only when the operands are in
			// their base units.
			return new Area(left.Get() / right.Get());
		}

		/// <summary>
		///     Division of a volume with a area.
		/// </summary>
		public static Length operator /(Volume left, Area right)
		{
			// Same raw-value division as above; a zero area gives infinity.
			return new Length(left.Get() / right.Get());
		}

		/// <summary>
		///     Division of a volume with a time.
		/// </summary>
		public static VolumeFlow operator /(Volume left, TimeSpan right)
		{
			// Flow is cubic metres over total seconds: 3600 m³ over one hour gives 1 m³/s; a zero
			// span gives infinity.
			return new VolumeFlow(left.ToCubicMeters / right.TotalSeconds, VolumeFlow.M3Sec);
		}

		/// <summary>
		///     Division of a volume with a scalar.
		/// </summary>
		public static Volume operator /(Volume left, double right)
		{
			// Done in cubic metres: 10 m³ / 4 gives 2.5 m³; dividing by 0 gives infinity.
			return left.ToCubicMeters / right * CubicMeters;
		}

		/// <summary>
		///     Addition of two volumes.
		/// </summary>
		public static Volume operator +(Volume left, Volume right)
		{
			// Both operands go to cubic metres first, so mixing units is allowed: 1 m³ plus 500 L
			// gives 1.5 m³.
			return new Volume(left.ToCubicMeters + right.ToCubicMeters, CubicMeters);
		}

		/// <summary>
		///     Multiplication of a volume with a scalar.
		/// </summary>
		public static Volume operator *(Volume left, double right)
		{
			return new Volume(left.ToCubicMeters * right, CubicMeters);
		}

		/// <summary>
		///     Multiplication of a volume with a scalar.
		/// </summary>
		public static Volume operator *(double left, Volume right)
		{
			return new Volume(left * right.ToCubicMeters, CubicMeters);
		}

		/// <summary>
		///     Substraction of two volumes.
		/// </summary>
		public static Volume operator -(Volume left, Volume right)
		{
			// Subtracts in cubic metres, so a larger right operand yields a negative volume.
			return new Volume(left.ToCubicMeters - right.ToCubicMeters, CubicMeters);
		}

		// ReSharper disable InconsistentNaming
		public static readonly Unit CubicMeters = new Unit("CubicMeters", "{{xCubicMetreSymbol}}", 1.0);
		/// <summary>
		/// Factors are units per cubic metre: 1 m³ is about 35.31 ft³, 264.17 US gallons or 1000 L.
		/// </summary>
		public static readonly Unit CubicFeet = new Unit("CubicFeet", "{{xCubicFeetSymbol}}", 35.314666721488585);
		/// <summary>
		/// Hundred and thousand cubic feet factors are the cubic-foot factor divided by 100 and
		/// 1000.
		/// </summary>
		public static readonly Unit HundredCubicFeet = new Unit("100CubitFeet", "{{x100CubicFeetSymbol}}", 0.35314666721488586);
		public static readonly Unit ThousandCubicFeet = new Unit("1000CubitFeet", "{{x1000CubicFeetSymbol}}", 0.035314666721488586);
		public static readonly Unit USGallon = new Unit("USGallon", "{{xGallonSymbol}}", 264.1720523581484);
		public static readonly Unit CubicInche = new Unit("CubicInches", "{{xCubicInchSymbol}}", 61023.744094732276);
		public static readonly Unit Liter = new Unit(LITER, "{{xLiterSymbol}}", 1000.0);
		/// <summary>
		/// One cubic metre is a million millilitres.
		/// </summary>
		public static readonly Unit MiliLiter = new Unit("MiliLiter", "{{xMiliLiterSymbol}}", 1e6);
		/// <summary>
		/// About 6.29 barrels per cubic metre, matching 159 L per barrel.
		/// </summary>
		public static readonly Unit Barrel = new Unit("Barrel", "{{Barrel}}", 6.28981077043211);
		public static readonly Unit ImperialGallon = new Unit("ImperialGallon", "{{xImperialGallonSymbol}}", 219.969248299088);
		public static readonly Unit CubicYard = new Unit("CubicYard", "{{xCubicYardSymbol}}", 1.30795061931439);

		/// <summary>
		/// This list sets the order in which volume units are offered.
		/// </summary>
		public static readonly IEnumerable<Unit> Units = new[] { CubicMeters, CubicFeet, HundredCubicFeet, ThousandCubicFeet, CubicInche, USGallon, Liter, MiliLiter, Barrel, ImperialGallon, CubicYard };
		public static readonly Unit BaseUnit = CubicMeters;

		public static readonly Volume Zero = new Volume(0.0);

		public class Unit : LinearUnit
		{
			public Unit(string name, string caption, double slope)
				: base(typeof(Volume), name, caption, slope, 0.0)
			{
			}

			public static Volume operator *(double left, Unit right)
			{
				return new Volume(left, right);
			}

			public static Volume operator *(Unit left, double right)
			{
				return new Volume(right, left);
			}
		}
	}
}
