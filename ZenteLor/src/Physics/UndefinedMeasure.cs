/*
 * A measure for values whose physical kind is unknown or unmatched. It has two units that both
 * have factor 1, so converting between them leaves the value unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenteLor.Physics
{
	[Measure(Name = "UndefinedMeasure")]
	[Guid("F0C75DD3-1898-458D-80B2-A8444BD286DB")]
	public class UndefinedMeasure : Measure
	{
		public UndefinedMeasure(double value) : base(value)
		{
		}

		public UndefinedMeasure(double value, Unit unit) : base(value, unit)
		{
		}

		// ReSharper disable InconsistentNaming
		public static readonly Unit NoMatchingUnit = new Unit("NoMatchingUnit", "NoMatchingUnit", 1);
		/// <summary>
		/// Same factor as NoMatchingUnit; only the name and caption tell them apart.
		/// </summary>
		public static readonly Unit Undefined = new Unit("Undefined", "{{Code_41170}}", 1);

		public class Unit : LinearUnit
		{
			/// <summary>
			/// Public, unlike the internal constructors of the other measures' units, so code
			/// outside the assembly can create these units.
			/// </summary>
			public Unit(string name, string caption, double factor) 
				: base(typeof(UndefinedMeasure), name, caption, factor, 0.0)
			{
			}

			public static UndefinedMeasure operator *(double left, Unit right)
			{
				return new UndefinedMeasure(left, right);
			}

			public static UndefinedMeasure operator *(Unit left, double right)
			{
				return new UndefinedMeasure(right, left);
			}
		}
	}

}
